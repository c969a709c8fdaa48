/*
 * Wraps the Java class FieldTypeRational so managed code can use it as a FieldType, forwarding
 * each call across JNI to the Java object it holds. Managed-to-Java calls pack their arguments
 * into a stack-allocated JniArgumentValue array and invoke the Java method by name and signature
 * through the shared _members table, then wrap or copy the result. Java-to-managed calls run the
 * other way: the runtime asks a Get...Handler for a cached delegate to an n_ method, which unwraps
 * the handles, calls the managed virtual member and hands back a JNI handle. The three writeData
 * overloads take one numerator/denominator pair, two parallel arrays, or an Object, each with a
 * byteOrder int, and each returns a managed copy of the Java byte array.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	/// <summary>
	/// Binds this type to the Java class by JNI name; DoNotGenerateAcw means no Java callable
	/// wrapper is generated for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational", DoNotGenerateAcw=true)]
	public class FieldTypeRational : global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType {
		/// <summary>
		/// Per-class JNI lookup table shared by all instances; every constructor and method call
		/// below resolves its Java member through it by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational", typeof (FieldTypeRational));

		/// <summary>
		/// Handle of the Java class; declared new so this binding reports its own class instead of
		/// the base FieldType's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports to the Java.Lang.Object base the Java class and
		/// managed type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected FieldTypeRational (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getSimpleValue, filled in on first
		/// request by the handler below.
		/// </summary>
		static Delegate cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		/// <summary>
		/// Called from Java: turns both raw handles into wrappers without taking ownership
		/// (DoNotTransfer), runs the managed GetSimpleValue so an override in a managed subclass is
		/// used, and returns the result as a new local JNI reference for Java to own.
		/// </summary>
		static IntPtr n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_entry, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle( __this.GetSimpleValue (entry));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetSimpleValue; the runtime calls it to get
		/// the delegate it binds to the Java method. The delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
		{
			if (cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
				cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_);
			return cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the entry's handle, or IntPtr.Zero when entry is null, and takes ownership of the
		/// returned local reference (TransferLocalRef) so the new wrapper is responsible for
		/// releasing it.
		/// </summary>
		[Register ("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public override unsafe global::Java.Lang.Object GetSimpleValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSimpleValue.(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps entry reachable until the Java call returns, so its handle cannot be
				// released while Java is still using it.
				global::System.GC.KeepAlive (entry);
			}
		}

		/// <summary>
		/// Creates a new Java instance from a type code and a name. If Handle is already set, a
		/// Java-side construction has already bound this wrapper and nothing more is done.
		/// </summary>
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe FieldTypeRational (int type, string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Java copy of name, held as a local reference and deleted in the finally block
			// whether or not construction succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_name);
				// Passing the runtime type lets a managed subclass get its own Java peer; the
				// handle must be set before FinishCreateInstance runs the Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of writeData(int, int, int).
		/// </summary>
		static Delegate cb_writeData_III;
		/// <summary>
		/// Called from Java: runs the managed WriteData and copies the returned byte[] into a new
		/// Java array for the caller.
		/// </summary>
		static IntPtr n_WriteData_III (IntPtr jnienv, IntPtr native__this, int numerator, int denominator, int byteOrder)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.WriteData (numerator, denominator, byteOrder));
		}

#pragma warning disable 0169
		static Delegate GetWriteData_IIIHandler ()
		{
			if (cb_writeData_III == null)
				cb_writeData_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_WriteData_III);
			return cb_writeData_III;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends numerator, denominator and byteOrder as plain ints, then copies the returned Java
		/// byte array into a managed byte[]; the transfer releases the Java local reference.
		/// </summary>
		[Register ("writeData", "(III)[B", "GetWriteData_IIIHandler")]
		public virtual unsafe byte[] WriteData (int numerator, int denominator, int byteOrder)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (numerator);
			__args [1] = new global::Java.Interop.JniArgumentValue (denominator);
			__args [2] = new global::Java.Interop.JniArgumentValue (byteOrder);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("writeData.(III)[B", this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of writeData(int[], int[], int).
		/// </summary>
		static Delegate cb_writeData_arrayIarrayII;
		/// <summary>
		/// Called from Java with two int arrays: copies them into managed arrays, runs the managed
		/// WriteData, then copies what the managed code left in them back into the Java arrays. An
		/// array that arrives as null is not copied back.
		/// </summary>
		static IntPtr n_WriteData_arrayIarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_numerators, IntPtr native_denominators, int byteOrder)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] numerators = (int[]) JNIEnv.GetArray (native_numerators, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[] denominators = (int[]) JNIEnv.GetArray (native_denominators, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.NewArray (__this.WriteData (numerators, denominators, byteOrder));
			if (numerators != null)
				JNIEnv.CopyArray (numerators, native_numerators);
			if (denominators != null)
				JNIEnv.CopyArray (denominators, native_denominators);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate GetWriteData_arrayIarrayIIHandler ()
		{
			if (cb_writeData_arrayIarrayII == null)
				cb_writeData_arrayIarrayII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_WriteData_arrayIarrayII);
			return cb_writeData_arrayIarrayII;
		}
#pragma warning restore 0169

		/// <summary>
		/// Copies both managed arrays into new Java arrays before the call, because Java cannot
		/// read managed memory directly.
		/// </summary>
		[Register ("writeData", "([I[II)[B", "GetWriteData_arrayIarrayIIHandler")]
		public virtual unsafe byte[] WriteData (int[] numerators, int[] denominators, int byteOrder)
		{
			IntPtr native_numerators = JNIEnv.NewArray (numerators);
			IntPtr native_denominators = JNIEnv.NewArray (denominators);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_numerators);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_denominators);
				__args [2] = new global::Java.Interop.JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("writeData.([I[II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// After the call, copies each Java array back so changes made on the Java side
				// reach the caller's array, then frees the local reference; a null input skips
				// both steps.
				if (numerators != null) {
					JNIEnv.CopyArray (native_numerators, numerators);
					JNIEnv.DeleteLocalRef (native_numerators);
				}
				if (denominators != null) {
					JNIEnv.CopyArray (native_denominators, denominators);
					JNIEnv.DeleteLocalRef (native_denominators);
				}
				// Keeps both managed arrays reachable until the copies back have finished.
				global::System.GC.KeepAlive (numerators);
				global::System.GC.KeepAlive (denominators);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of writeData(Object, int).
		/// </summary>
		static Delegate cb_writeData_Ljava_lang_Object_I;
		/// <summary>
		/// Called from Java: wraps o without taking ownership, runs the managed WriteData and
		/// returns the bytes as a new Java array.
		/// </summary>
		static IntPtr n_WriteData_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_o, int byteOrder)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Overrides the base FieldType binding; o goes across as its handle, or as IntPtr.Zero
		/// when null, and is kept alive until the Java call returns.
		/// </summary>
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

	}
}
