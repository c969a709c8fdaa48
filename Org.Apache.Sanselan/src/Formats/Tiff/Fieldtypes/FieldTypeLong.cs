/*
 * Binds a second Java TIFF field type subclass, and its two overrides follow the same path as the
 * byte variant. Object arguments go over as JNI handles, and the byte order travels as a plain
 * Java int. Each Java method runs virtually on this instance, and its result is either wrapped as
 * a Java object or copied into a managed byte array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeLong']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong", DoNotGenerateAcw=true)]
	public class FieldTypeLong : global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// new is required because FieldType already declares _members; this copy points at the
		/// long field type's own Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong", typeof (FieldTypeLong));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FieldTypeLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeLong']/method[@name='getSimpleValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "")]
		public override unsafe global::Java.Lang.Object GetSimpleValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry)
		{
			const string __id = "getSimpleValue.(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing IntPtr.Zero for a null entry means Java sees a null argument instead of
				// the wrapper throwing.
				__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the local reference from the call, so the caller must not
				// free it separately.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, entry could be collected after its handle was read but before Java
				// finished with it.
				GC.KeepAlive (entry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeLong']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("writeData", "(Ljava/lang/Object;I)[B", "")]
		public override unsafe byte[] WriteData (global::Java.Lang.Object o, int byteOrder)
		{
			const string __id = "writeData.(Ljava/lang/Object;I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the returned Java byte[] into managed memory and frees the local
				// reference because of TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Holds o alive for the whole JNI call, for the same reason as entry above.
				GC.KeepAlive (o);
			}
		}
	}
}
