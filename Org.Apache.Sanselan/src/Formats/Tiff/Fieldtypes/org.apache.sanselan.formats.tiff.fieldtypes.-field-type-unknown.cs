/*
 * Wraps the Java class FieldTypeUnknown as a managed FieldType, forwarding getSimpleValue and
 * writeData(Object, int) across JNI to the Java object it holds. Managed calls go through the
 * shared _members table by name and signature; calls that start in Java come back through n_
 * callbacks, whose delegates the Get...Handler connectors build once and cache. Unlike the other
 * field type bindings, its public constructor takes no arguments, so the Java object is created
 * with its no-argument constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	/// <summary>
	/// Binds this type to the Java class by JNI name; no Java callable wrapper is generated,
	/// because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeUnknown", DoNotGenerateAcw=true)]
	public class FieldTypeUnknown : global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType {
		/// <summary>
		/// JNI lookup table shared by all instances; constructor and method calls below resolve
		/// their Java members through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeUnknown", typeof (FieldTypeUnknown));

		/// <summary>
		/// Hides the base member so this binding reports the handle of its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected FieldTypeUnknown (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		/// <summary>
		/// Called from Java: wraps both handles without taking ownership, runs the managed
		/// GetSimpleValue so a managed override is used, and returns a new local reference.
		/// </summary>
		static IntPtr n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeUnknown __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeUnknown> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_entry, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle( __this.GetSimpleValue (entry));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute; creates the delegate on first use and reuses
		/// it afterwards.
		/// </summary>
		static Delegate GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
		{
			if (cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
				cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_);
			return cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		}
#pragma warning restore 0169

		[Register ("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public override unsafe global::Java.Lang.Object GetSimpleValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSimpleValue.(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (entry);
			}
		}

		static Delegate cb_writeData_Ljava_lang_Object_I;
		/// <summary>
		/// Called from Java: runs the managed WriteData on the wrapped o and copies the resulting
		/// bytes into a new Java array.
		/// </summary>
		static IntPtr n_WriteData_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_o, int byteOrder)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeUnknown __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeUnknown> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.WriteData (o, byteOrder));
			return __ret;
		}

#pragma warning disable 0169
		static Delegate GetWriteData_Ljava_lang_Object_IHandler ()
		{
			if (cb_writeData_Ljava_lang_Object_I == null)
				cb_writeData_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_WriteData_Ljava_lang_Object_I);
			return cb_writeData_Ljava_lang_Object_I;
		}
#pragma warning restore 0169

		[Register ("writeData", "(Ljava/lang/Object;I)[B", "GetWriteData_Ljava_lang_Object_IHandler")]
		public override unsafe byte[] WriteData (global::Java.Lang.Object o, int byteOrder)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("writeData.(Ljava/lang/Object;I)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (o);
			}
		}

		/// <summary>
		/// Creates a new Java instance with the no-argument constructor, so null is passed where
		/// the other bindings pass an argument array. An already set Handle means Java created this
		/// wrapper and nothing more is done; otherwise the handle is stored before
		/// FinishCreateInstance runs the Java constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe FieldTypeUnknown () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
