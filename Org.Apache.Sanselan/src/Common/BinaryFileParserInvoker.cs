/*
 * Exposes a Java binary-file parser class to .NET code, so managed code can create it, read and
 * set its byte order, compare byte-array prefixes, convert bytes to numbers and read 2-, 3- or
 * 4-byte values from a stream. Each managed member marshals its arguments into JNI values and
 * calls the Java method through the shared _members table, then releases the local references it
 * created. For the two virtual members, static callbacks send calls that start in Java back to the
 * managed object. The registered handler names in the attributes tie those callbacks to the Java
 * methods.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Org.Apache.Sanselan.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/BinaryFileParser", DoNotGenerateAcw=true)]
	public class BinaryFileParser : global::Org.Apache.Sanselan.Common.BinaryFileFunctions
	{
		/// <summary>
		/// Ties this managed type to its Java class by name; every constructor, property and method
		/// below resolves and invokes its Java member through this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/common/BinaryFileParser", typeof (BinaryFileParser));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer table as every other member,
		/// so it names the class the calls are made on.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base object this class's peer table, so inherited machinery dispatches against
		/// this Java class rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and managed type
		/// this binding stands for. The base compares them with an instance's actual type when
		/// choosing how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// decides whether the wrapper takes ownership of the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected BinaryFileParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/constructor[@name='BinaryFileParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BinaryFileParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the no-argument Java constructor. It must match a constructor
			// on the Java class, or the lookup fails at run time.
			const string __id = "()V";
			// A handle may already be set when this object is being wrapped around an existing
			// Java instance; creating a second Java object then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than this class, so a managed subclass gets its
				// own Java peer class instead of a plain instance of the parent.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes ownership of the new local reference. The handle has to be in place before
				// the Java constructor runs, so callbacks made during construction can find this
				// managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already allocated instance, completing the
				// two-step create that StartCreateInstance began.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/constructor[@name='BinaryFileParser' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe BinaryFileParser (int byteOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Selects the Java constructor that takes one int. The byte order passes through
			// unchanged, so its allowed values are whatever the Java side accepts.
			const string __id = "(I)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, valid only for this call. That is why the same
				// array pointer is handed to both the start and finish steps.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (byteOrder);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getByteOrder callback. It is built once on first
		/// request and reused, so repeated registrations share one wrapper.
		/// </summary>
		static Delegate cb_getByteOrder;
#pragma warning disable 0169
		static Delegate GetGetByteOrderHandler ()
		{
			// Lazily created, so classes that never override the property don't pay for building
			// the wrapper.
			if (cb_getByteOrder == null)
				cb_getByteOrder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetByteOrder);
			return cb_getByteOrder;
		}

		/// <summary>
		/// Entry point when Java calls getByteOrder on a managed subclass. It looks up the managed
		/// object without taking over the reference Java passed, then reads the virtual property so
		/// any managed override supplies the value.
		/// </summary>
		static int n_GetByteOrder (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Common.BinaryFileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryFileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ByteOrder;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the one-argument setByteOrder. It follows the same lazy,
		/// build-once pattern as the getter's callback.
		/// </summary>
		static Delegate cb_setByteOrder_I;
#pragma warning disable 0169
		static Delegate GetSetByteOrder_IHandler ()
		{
			if (cb_setByteOrder_I == null)
				cb_setByteOrder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetByteOrder_I);
			return cb_setByteOrder_I;
		}

		/// <summary>
		/// Routes a Java setByteOrder(int) call into the managed property setter, so a managed
		/// override sees byte-order changes made from Java.
		/// </summary>
		static void n_SetByteOrder_I (IntPtr jnienv, IntPtr native__this, int byteOrder)
		{
			global::Org.Apache.Sanselan.Common.BinaryFileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryFileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ByteOrder = byteOrder;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='getByteOrder' and count(parameter)=0]"
		protected virtual unsafe int ByteOrder {
			// The handler name here links this getter to the getter's callback, which lets a
			// managed override stand in for the Java method.
			[Register ("getByteOrder", "()I", "GetGetByteOrderHandler")]
			get {
				const string __id = "getByteOrder.()I";
				try {
					// Uses virtual dispatch, so a Java subclass override of getByteOrder runs and
					// its result is what is returned.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Pairs the setter with Java setByteOrder(int). It is registered separately from the
			// two-argument overload further down, which has its own callback.
			[Register ("setByteOrder", "(I)V", "GetSetByteOrder_IHandler")]
			set {
				const string __id = "setByteOrder.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value goes across as a plain int. No range check is made here, so any
					// validation happens on the Java side.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='byteArrayHasPrefix' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("byteArrayHasPrefix", "([B[B)Z", "")]
		public static unsafe bool ByteArrayHasPrefix (byte[] bytes, byte[] prefix)
		{
			const string __id = "byteArrayHasPrefix.([B[B)Z";
			// Both managed arrays are copied into new Java arrays, because the Java method cannot
			// read managed memory directly.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			IntPtr native_prefix = JNIEnv.NewArray (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (native_prefix);
				// Static call, so no instance or byte order takes part. The answer depends only on
				// the two arrays' contents.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the managed arrays reachable until the native call has finished with their
				// copies.
				global::System.GC.KeepAlive (bytes);
				global::System.GC.KeepAlive (prefix);
				// Copies the Java array back so any change Java made shows up in the caller's
				// array, then frees the local reference. A null array has nothing to copy into, so
				// both steps are skipped.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				if (prefix != null) {
					JNIEnv.CopyArray (native_prefix, prefix);
					JNIEnv.DeleteLocalRef (native_prefix);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='convertByteArrayToInt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("convertByteArrayToInt", "(Ljava/lang/String;[B)I", "")]
		protected unsafe int ConvertByteArrayToInt (string name, byte[] bytes)
		{
			const string __id = "convertByteArrayToInt.(Ljava/lang/String;[B)I";
			// The name string becomes a Java string that is freed in the finally block whether or
			// not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				// Non-virtual call, so the Java implementation on this class runs even when a
				// subclass overrides it. The conversion uses whatever byte order that Java code
				// reads from the instance.
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (bytes);
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='convertByteArrayToInt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("convertByteArrayToInt", "(Ljava/lang/String;I[B)I", "")]
		protected unsafe int ConvertByteArrayToInt (string name, int start, byte[] bytes)
		{
			// Overload that starts reading at the given offset into the array instead of at its
			// start. Both the offset and the array are passed as given.
			const string __id = "convertByteArrayToInt.(Ljava/lang/String;I[B)I";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (native_bytes);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (bytes);
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='convertByteArrayToShort' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;[B)I", "")]
		public unsafe int ConvertByteArrayToShort (string name, byte[] bytes)
		{
			// Same marshalling as the int conversion, but for the short variant. The result still
			// comes back as an int.
			const string __id = "convertByteArrayToShort.(Ljava/lang/String;[B)I";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (bytes);
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='convertByteArrayToShort' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;I[B)I", "")]
		public unsafe int ConvertByteArrayToShort (string name, int start, byte[] bytes)
		{
			// Offset-taking short conversion. It copies the array back and frees its reference in
			// the same order as the other array methods.
			const string __id = "convertByteArrayToShort.(Ljava/lang/String;I[B)I";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (native_bytes);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (bytes);
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='int2ToByteArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("int2ToByteArray", "(I)[B", "")]
		protected unsafe byte[] Int2ToByteArray (int value)
		{
			// Converts an int into a Java byte array through a non-virtual call on this class's
			// implementation.
			const string __id = "int2ToByteArray.(I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Copies the returned Java array into a new managed byte[]. TransferLocalRef makes
				// that conversion release the local reference, so nothing is left to delete here.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='read2Bytes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("read2Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I", "")]
		public unsafe int Read2Bytes (string name, global::System.IO.Stream @is, string exception)
		{
			// Reads from a managed Stream by giving Java an InputStream handle that wraps it. The
			// name and exception strings are passed through as Java strings.
			const string __id = "read2Bytes.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I";
			IntPtr native_name = JNIEnv.NewString (name);
			// Creates a Java InputStream local reference that wraps the managed stream. Reads made
			// by the Java method pull bytes from the managed stream itself.
			IntPtr native_is_ = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_is_);
				__args [2] = new JniArgumentValue (native_exception);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the stream alive while Java may still be reading through the wrapper. All
				// three local references are then freed, so repeated reads don't fill the JNI
				// local reference table.
				global::System.GC.KeepAlive (@is);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is_);
				JNIEnv.DeleteLocalRef (native_exception);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='read3Bytes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("read3Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I", "")]
		public unsafe int Read3Bytes (string name, global::System.IO.Stream @is, string exception)
		{
			// Three-byte reader. Its marshalling and cleanup match Read2Bytes, and only the Java
			// method invoked differs.
			const string __id = "read3Bytes.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_is_ = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_is_);
				__args [2] = new JniArgumentValue (native_exception);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (@is);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is_);
				JNIEnv.DeleteLocalRef (native_exception);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='read4Bytes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("read4Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I", "")]
		public unsafe int Read4Bytes (string name, global::System.IO.Stream @is, string exception)
		{
			// Four-byte reader. It uses the same stream wrapping and reference cleanup as the two-
			// and three-byte readers.
			const string __id = "read4Bytes.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_is_ = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_is_);
				__args [2] = new JniArgumentValue (native_exception);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (@is);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is_);
				JNIEnv.DeleteLocalRef (native_exception);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-int setByteOrder overload. It is kept apart from
		/// the one-int callback because the two overloads have different JNI signatures.
		/// </summary>
		static Delegate cb_setByteOrder_II;
#pragma warning disable 0169
		static Delegate GetSetByteOrder_IIHandler ()
		{
			if (cb_setByteOrder_II == null)
				cb_setByteOrder_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetByteOrder_II);
			return cb_setByteOrder_II;
		}

		/// <summary>
		/// Forwards a Java setByteOrder(int, int) call to the managed virtual method, so managed
		/// overrides receive both values.
		/// </summary>
		static void n_SetByteOrder_II (IntPtr jnienv, IntPtr native__this, int a, int b)
		{
			global::Org.Apache.Sanselan.Common.BinaryFileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryFileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetByteOrder (a, b);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='setByteOrder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setByteOrder", "(II)V", "GetSetByteOrder_IIHandler")]
		protected virtual unsafe void SetByteOrder (int a, int b)
		{
			// Virtual dispatch lets a Java subclass override handle the call. The two ints are
			// passed in order, with no checks made here.
			const string __id = "setByteOrder.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue (b);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
