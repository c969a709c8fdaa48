/*
 * Wraps a concrete Java field-type class that takes an int type and a name when created. It also
 * connects its two methods in both directions: managed calls go to Java through virtual JNI calls,
 * and Java calls reach managed overrides through static connector methods. Each connector's
 * delegate is created lazily on first use and then cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeASCII']"
	[global::Android.Runtime.Register("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII", DoNotGenerateAcw=true)]
	public class FieldTypeASCII : global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType {

		/// <summary>
		/// Handle of the Java class object, read from the lookup table each time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base wrapper uses this class handle and the type below to tell instances of this
		/// exact type from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and creates no new object.
		/// </summary>
		protected FieldTypeASCII (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for this Java class. It hides FieldType's table within this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII", typeof (FieldTypeASCII));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeASCII']/constructor[@name='FieldTypeASCII' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe FieldTypeASCII (int type, string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being built as the peer of an
			// existing Java object. In that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a JNI string for the name. The finally block frees that local reference even
			// if construction throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_name);
				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// managed object. Only then does FinishCreateInstance run the Java constructor, so
				// calls made during construction can find this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and then reuses it. This delegate is what Java
		/// calls into for getSimpleValue.
		/// </summary>
		static Delegate GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
		{
			if (cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
				cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_);
			return cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		}

		/// <summary>
		/// Entry point for calls from Java. It wraps this and entry without taking ownership, since
		/// Java still owns those references. It then calls the virtual managed method and returns
		/// the result as a new local reference.
		/// </summary>
		static IntPtr n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_entry, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSimpleValue (entry));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeASCII']/method[@name='getSimpleValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public override unsafe global::Java.Lang.Object GetSimpleValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry)
		{
			const string __id = "getSimpleValue.(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				// A virtual call, so a managed subclass that calls base.GetSimpleValue reaches the
				// Java implementation rather than its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (entry);
			}
		}

		static Delegate cb_writeData_Ljava_lang_Object_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching for writeData's connector delegate.
		/// </summary>
		static Delegate GetWriteData_Ljava_lang_Object_IHandler ()
		{
			if (cb_writeData_Ljava_lang_Object_I == null)
				cb_writeData_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_WriteData_Ljava_lang_Object_I);
			return cb_writeData_Ljava_lang_Object_I;
		}

		static IntPtr n_WriteData_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_o, int byteOrder)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			// Copies the managed byte array returned by the override into a new Java array for the
			// Java caller.
			IntPtr __ret = JNIEnv.NewArray (__this.WriteData (o, byteOrder));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeASCII']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("writeData", "(Ljava/lang/Object;I)[B", "GetWriteData_Ljava_lang_Object_IHandler")]
		public override unsafe byte[] WriteData (global::Java.Lang.Object o, int byteOrder)
		{
			const string __id = "writeData.(Ljava/lang/Object;I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java byte array result back into a managed byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (o);
			}
		}

	}
}
