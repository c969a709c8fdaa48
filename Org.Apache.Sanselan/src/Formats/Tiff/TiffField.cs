/*
 * Exposes the Java class org/apache/sanselan/formats/tiff/TiffField to C#, covering its
 * double-array, int-array and oversize-value accessors. Each public virtual method calls into Java
 * through the shared _members table. Each static handler getter and its n_ callback let Java reach
 * a managed override of the same method, with the Register attribute tying them together by Java
 * name and JNI signature. Arrays cross the boundary as copies, so each direction converts the data
 * and releases or keeps the JNI reference as ownership requires.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffField : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per registered method, each built on first request by its
		/// handler getter and reused afterwards.
		/// </summary>
		static Delegate cb_getDoubleArrayValue, cb_getIntArrayValue, cb_getOversizeValueElement, cb_setOversizeValue_arrayB;
		static Delegate GetGetDoubleArrayValueHandler ()
		{
			if (cb_getDoubleArrayValue == null)
				cb_getDoubleArrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDoubleArrayValue);
			return cb_getDoubleArrayValue;
		}
		/// <summary>
		/// Entry point Java uses when a managed subclass overrides the method; it resolves the
		/// managed peer and converts the returned managed array into a new Java array.
		/// </summary>
		static IntPtr n_GetDoubleArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference to the caller, since JNI owns the
			// arguments of a native callback.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetDoubleArrayValue ());
		}
		[global::Android.Runtime.Register ("getDoubleArrayValue", "()[D", "GetGetDoubleArrayValueHandler")]
		public unsafe virtual double[] GetDoubleArrayValue ()
		{
			// The lookup key joins the Java method name with its JNI signature, here no parameters
			// and a double[] result.
			const string __id = "getDoubleArrayValue.()[D";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the conversion release the local reference after copying
				// the elements into a managed double[].
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
			}
		}

		static Delegate GetGetIntArrayValueHandler ()
		{
			if (cb_getIntArrayValue == null)
				cb_getIntArrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntArrayValue);
			return cb_getIntArrayValue;
		}
		static IntPtr n_GetIntArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetIntArrayValue ());
		}
		[global::Android.Runtime.Register ("getIntArrayValue", "()[I", "GetGetIntArrayValueHandler")]
		public unsafe virtual int[] GetIntArrayValue ()
		{
			const string __id = "getIntArrayValue.()[I";
			try {
				var __rm = _members.InstanceMethods.
					InvokeVirtualObjectMethod (__id, this, null);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate GetGetOversizeValueElementHandler ()
		{
			if (cb_getOversizeValueElement == null)
				cb_getOversizeValueElement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOversizeValueElement);
			return cb_getOversizeValueElement;
		}
		static IntPtr n_GetOversizeValueElement (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the Java peer of the managed result, which JNI
			// releases when the callback returns.
			return JNIEnv.ToLocalJniHandle (__this.GetOversizeValueElement ());
		}
		[global::Android.Runtime.Register ("getOversizeValueElement", "()Lorg/apache/sanselan/formats/tiff/TiffElement;", "GetGetOversizeValueElementHandler")]
		public unsafe virtual global::Org.Apache.Sanselan.Formats.Tiff.TiffElement GetOversizeValueElement ()
		{
			const string __id = "getOversizeValueElement.()Lorg/apache/sanselan/formats/tiff/TiffElement;";
			try {
				var __rm = _members.InstanceMethods.
					InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object in its managed peer and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetSetOversizeValue_arrayBHandler ()
		{
			if (cb_setOversizeValue_arrayB == null)
				cb_setOversizeValue_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOversizeValue_arrayB);
			return cb_setOversizeValue_arrayB;
		}
		static void n_SetOversizeValue_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is a copy of the Java one; after the override runs, any element
			// changes are copied back so the Java caller sees them.
			byte[] bytes = (byte[]) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetOversizeValue (bytes);
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
		}
		[global::Android.Runtime.Register ("setOversizeValue", "([B)V", "GetSetOversizeValue_arrayBHandler")]
		public unsafe virtual void SetOversizeValue (byte[] bytes)
		{
			const string __id = "setOversizeValue.([B)V";
			// Copies the managed bytes into a new Java array, because Java cannot read managed
			// memory directly.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				// One argument slot, allocated on the stack for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back changes the Java method made to the array so the caller's byte[]
				// matches, then frees the local reference.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Binds this type to its Java class name; every instance call above resolves its method
		/// through this table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffField", typeof (global::Org.Apache.Sanselan.Formats.Tiff.TiffField));
	}
}
