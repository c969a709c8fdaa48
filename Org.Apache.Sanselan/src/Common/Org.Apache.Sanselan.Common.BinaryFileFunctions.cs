/*
 * Exposes a Java utility class for binary data to managed code by forwarding every member over
 * JNI. Its members cover byte-array comparison, conversions between byte arrays and numbers,
 * stream reads and skips, and debug printing. Each wrapper turns its managed arguments into JNI
 * references (new Java arrays or strings, stream adapters, or existing peer handles). It packs
 * them into a stack-allocated argument block in signature order, calls the Java method through the
 * shared _members cache, and converts the result. A finally block then copies arrays back to the
 * caller and deletes the local references it made. Instance wrappers need the Java peer set up by
 * a constructor; skipBytes(InputStream, int) alone also has a shown callback path from Java back
 * into a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/BinaryFileFunctions", DoNotGenerateAcw=true)]
	public class BinaryFileFunctions : global::Java.Lang.Object {


		/// <summary>
		/// One peer-members object for the class, tied to the Java class name and this managed
		/// type. Every wrapper below looks up its Java method here by a "name.signature" string, so
		/// a typo in one of those strings compiles fine and only fails when that wrapper is first
		/// called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/common/BinaryFileFunctions", typeof (global::Org.Apache.Sanselan.Common.BinaryFileFunctions));

		/// <summary>
		/// Returning the shared _members lets the base Java.Lang.Object machinery use the same
		/// class reference and method cache as the wrappers in this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members, so they always name the same
		/// Java class and managed type that the wrappers call into.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// this peer takes over the given reference or leaves it with the caller; n_SkipBytes, for
		/// example, obtains peers with DoNotTransfer.
		/// </summary>
		protected BinaryFileFunctions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// The raw JNI handle of the Java class, borrowed from the reference that _members holds
		/// rather than newly created, so a caller of class_ref has no reference of its own to
		/// release.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/constructor[@name='BinaryFileFunctions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BinaryFileFunctions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means a Java object was
			// already attached to this instance during base construction. Creating a second Java
			// object would orphan the first, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// The finally is empty because the no-argument constructor allocates no temporary JNI
			// references; the same empty try/finally appears in every wrapper that passes only
			// primitives.
			try {
				// this.GetType() is passed rather than the declared type, so when a managed
				// subclass is constructed the Java object created matches that runtime type and
				// not just the base Java class. The returned local reference is the new, not yet
				// constructed, object.
				JniObjectReference native__b = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// SetHandle must come before FinishCreateInstance, which runs the Java "()V"
				// constructor on whatever object this peer refers to. TransferLocalRef hands the
				// local reference to the peer, which is why it is never deleted here.
				SetHandle (native__b.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed skipBytes callback. It is static, so one
		/// delegate serves every instance and stays referenced for as long as the type is loaded,
		/// which keeps it from being collected while native code may still call it.
		/// </summary>
		static Delegate cb_skipBytes_Ljava_io_InputStream_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the connector named in the Register attribute on SkipBytes(Stream, int). The
		/// delegate is built on the first request and reused afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_SkipBytes so that a managed exception thrown
		/// during the callback is handled at the JNI boundary instead of unwinding through native
		/// frames.
		/// </summary>
		static Delegate GetSkipBytes_Ljava_io_InputStream_IHandler ()
		{
			if (cb_skipBytes_Ljava_io_InputStream_I == null)
				cb_skipBytes_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SkipBytes_Ljava_io_InputStream_I);
			return cb_skipBytes_Ljava_io_InputStream_I;
		}

		/// <summary>
		/// Runs when Java calls skipBytes(InputStream, int) on an object whose managed peer is
		/// registered for it. The parameters follow the JNI convention: environment pointer, the
		/// Java this, then the Java arguments in signature order.
		/// </summary>
		static void n_SkipBytes_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native__is, int length)
		{
			// GetObject with DoNotTransfer finds or builds the managed peer for the Java this
			// without taking ownership of the reference, which stays with the Java caller for the
			// length of the call.
			global::Org.Apache.Sanselan.Common.BinaryFileFunctions __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryFileFunctions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamInvoker presents the Java InputStream as a System.IO.Stream, so a managed
			// override sees the same parameter type as a managed caller would pass; DoNotTransfer
			// again leaves the JNI reference owned by Java.
			global::System.IO.Stream native_is = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual SkipBytes, so an override in the managed subclass
			// handles the call coming from Java.
			__this.SkipBytes (native_is, length);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the Java class's byte-order fields as C# compile-time constants, so their values
		/// are copied into calling code when it is compiled. Four of them share the value 73
		/// (Intel, LSB, LeastSignificantByte, LittleEndian) and five share 77 (MSB,
		/// MostSignificantByte, Motorola, Network, BigEndian). Names within a group are
		/// interchangeable. The byteOrder parameters below are plain ints that the wrappers pass to
		/// Java unchecked.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/field[@name='BYTE_ORDER_INTEL']"
			[Register ("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = (int) 73;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/field[@name='BYTE_ORDER_LEAST_SIGNIFICANT_BYTE']"
			[Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = (int) 73;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/field[@name='BYTE_ORDER_LITTLE_ENDIAN']"
			[Register ("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = (int) 73;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/field[@name='BYTE_ORDER_LSB']"
			[Register ("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = (int) 73;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/field[@name='BYTE_ORDER_MOST_SIGNIFICANT_BYTE']"
			[Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = (int) 77;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/field[@name='BYTE_ORDER_MOTOROLA']"
			[Register ("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = (int) 77;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/field[@name='BYTE_ORDER_MSB']"
			[Register ("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = (int) 77;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/field[@name='BYTE_ORDER_NETWORK']"
			[Register ("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = (int) 77;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/field[@name='BYTE_ORDER_BIG_ENDIAN']"
			[Register ("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = (int) 77;
		}

		/// <summary>
		/// Every get and set is its own JNI call. Nothing is cached in managed code, so the value
		/// read is always whatever the Java object currently holds, including changes made from the
		/// Java side.
		/// </summary>
		public unsafe bool Debug {
			[Register ("getDebug", "()Z", "GetGetDebugHandler")]
			get {
				try {
					// The nonvirtual invoke runs this class's Java getDebug even if a Java
					// subclass overrides it. The same holds for every wrapper below that calls
					// InvokeNonvirtual rather than InvokeVirtual.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDebug.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
			set {
				try {
					// A one-slot argument block on the stack, so no heap allocation is needed.
					// JniArgumentValue carries the bool as the JNI boolean that the "(Z)V"
					// signature expects.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDebug.(Z)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='CharsToQuad' and count(parameter)=4 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='char']]"
		[Register ("CharsToQuad", "(CCCC)I", "")]
		public static unsafe int CharsToQuad (char c1, char c2, char c3, char c4)
		{
			// Static wrapper: it goes through StaticMethods with no this, so it can be called
			// without constructing a Java peer. Each char is passed as one 16-bit UTF-16 unit, in
			// the C C C C order of the signature. The int result comes straight back as a
			// primitive, and there is nothing to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (c1);
				__args [1] = new JniArgumentValue (c2);
				__args [2] = new JniArgumentValue (c3);
				__args [3] = new JniArgumentValue (c4);
				int __rm = _members.StaticMethods.InvokeInt32Method ("CharsToQuad.(CCCC)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='compareByteArrays' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("compareByteArrays", "([B[B)Z", "")]
		public unsafe bool CompareByteArrays (byte[] a, byte[] b)
		{
			// NewArray copies each whole managed array into a new Java byte[] before the call, and
			// the finally copies each back afterwards. Comparing two 1,000-byte arrays therefore
			// moves 2,000 bytes into Java and 2,000 bytes back, even though nothing is returned
			// but a bool.
			IntPtr native_a = JNIEnv.NewArray (a);
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_a);
				__args [1] = new JniArgumentValue (native_b);
				// Instance wrapper: it needs a live Java peer and uses the nonvirtual call, unlike
				// the static CompareBytes further down, which has the same parameters.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("compareByteArrays.([B[B)Z", this, __args);
				return __rm;
			} finally {
				// The copy-back keeps the caller's array in step with whatever the Java method
				// left in its copy. DeleteLocalRef then frees the JNI local reference, which
				// matters in loops because local references pile up until the native frame
				// returns. Both steps are skipped for a null argument.
				if (a != null) {
					JNIEnv.CopyArray (native_a, a);
					JNIEnv.DeleteLocalRef (native_a);
				}
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
				// Keeps both managed arrays reachable until the copy-back above has finished, so
				// neither can be collected while the call is still using it.
				GC.KeepAlive (a);
				GC.KeepAlive (b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='compareByteArrays' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("compareByteArrays", "([BI[BII)Z", "")]
		public unsafe bool CompareByteArrays (byte[] a, int aStart, byte[] b, int bStart, int length)
		{
			// The whole of a and b are copied into Java, not only the compared ranges. aStart,
			// bStart and length pass through without any range check in this wrapper. With a
			// 10-byte a, aStart 8 and length 4, the range runs to index 11, and only the Java
			// method can reject it.
			IntPtr native_a = JNIEnv.NewArray (a);
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_a);
				// The arguments follow the "([BI[BII)Z" order exactly: array, int, array, int,
				// int. Reordering these slots would hand an int to a parameter where Java expects
				// an array reference.
				__args [1] = new JniArgumentValue (aStart);
				__args [2] = new JniArgumentValue (native_b);
				__args [3] = new JniArgumentValue (bStart);
				__args [4] = new JniArgumentValue (length);
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("compareByteArrays.([BI[BII)Z", this, __args);
				return __rm;
			} finally {
				if (a != null) {
					JNIEnv.CopyArray (native_a, a);
					JNIEnv.DeleteLocalRef (native_a);
				}
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
				GC.KeepAlive (a);
				GC.KeepAlive (b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='compareBytes' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("compareBytes", "([B[B)Z", "")]
		public static unsafe bool CompareBytes (byte[] a, byte[] b)
		{
			// Static counterpart of the two-array CompareByteArrays: it has the same marshaling
			// and copy-back but goes through StaticMethods, so it needs no BinaryFileFunctions
			// instance.
			IntPtr native_a = JNIEnv.NewArray (a);
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_a);
				__args [1] = new JniArgumentValue (native_b);
				// InvokeBooleanMethod on StaticMethods takes no this and resolves the method
				// against the class held by _members.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("compareBytes.([B[B)Z", __args);
				return __rm;
			} finally {
				if (a != null) {
					JNIEnv.CopyArray (native_a, a);
					JNIEnv.DeleteLocalRef (native_a);
				}
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
				GC.KeepAlive (a);
				GC.KeepAlive (b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='compareBytes' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("compareBytes", "([BI[BII)Z", "")]
		public static unsafe bool CompareBytes (byte[] a, int aStart, byte[] b, int bStart, int length)
		{
			// Static five-argument form. Like the instance version it copies both arrays in full
			// and leaves the offsets and length unchecked before the call.
			IntPtr native_a = JNIEnv.NewArray (a);
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_a);
				__args [1] = new JniArgumentValue (aStart);
				__args [2] = new JniArgumentValue (native_b);
				__args [3] = new JniArgumentValue (bStart);
				__args [4] = new JniArgumentValue (length);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("compareBytes.([BI[BII)Z", __args);
				return __rm;
			} finally {
				if (a != null) {
					JNIEnv.CopyArray (native_a, a);
					JNIEnv.DeleteLocalRef (native_a);
				}
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
				GC.KeepAlive (a);
				GC.KeepAlive (b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToDouble' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("convertByteArrayToDouble", "(Ljava/lang/String;[BI)D", "")]
		protected unsafe double ConvertByteArrayToDouble (string name, byte[] bytes, int byteOrder)
		{
			// name becomes a new Java string whose local reference is deleted unconditionally in
			// the finally. bytes is copied in and back as in the other array wrappers. The double
			// result is a JNI primitive and needs no conversion.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (byteOrder);
				double __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("convertByteArrayToDouble.(Ljava/lang/String;[BI)D", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToDouble' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("convertByteArrayToDouble", "(Ljava/lang/String;[BII)D", "")]
		protected unsafe double ConvertByteArrayToDouble (string name, byte[] bytes, int start, int byteOrder)
		{
			// start and byteOrder are adjacent ints, so swapping them still compiles.
			// ConvertByteArrayToDouble(n, b, 8, 77) and ConvertByteArrayToDouble(n, b, 77, 8)
			// reach Java with different meanings, and this wrapper cannot tell them apart.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (byteOrder);
				double __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("convertByteArrayToDouble.(Ljava/lang/String;[BII)D", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToDoubleArray' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("convertByteArrayToDoubleArray", "(Ljava/lang/String;[BIII)[D", "")]
		protected unsafe double[] ConvertByteArrayToDoubleArray (string name, byte[] bytes, int start, int length, int byteOrder)
		{
			// The result arrives as a Java double[] reference. GetArray with TransferLocalRef
			// copies it into a new managed double[] and releases that reference, so the array
			// returned is separate from both the Java array and the input bytes.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (length);
				__args [4] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertByteArrayToDoubleArray.(Ljava/lang/String;[BIII)[D", this, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToFloat' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("convertByteArrayToFloat", "(Ljava/lang/String;[BI)F", "")]
		protected unsafe float ConvertByteArrayToFloat (string name, byte[] bytes, int byteOrder)
		{
			// Same pattern as the three-argument double form; InvokeNonvirtualSingleMethod reads
			// the 32-bit JNI float that the "F" return in the signature specifies.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (byteOrder);
				float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("convertByteArrayToFloat.(Ljava/lang/String;[BI)F", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToFloat' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("convertByteArrayToFloat", "(Ljava/lang/String;[BII)F", "")]
		protected unsafe float ConvertByteArrayToFloat (string name, byte[] bytes, int start, int byteOrder)
		{
			// The float form that takes a start offset. As with the double form, start comes
			// before byteOrder in the signature, and neither is checked here.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (byteOrder);
				float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("convertByteArrayToFloat.(Ljava/lang/String;[BII)F", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToFloatArray' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("convertByteArrayToFloatArray", "(Ljava/lang/String;[BIII)[F", "")]
		protected unsafe float[] ConvertByteArrayToFloatArray (string name, byte[] bytes, int start, int length, int byteOrder)
		{
			// The float[] result is copied into a fresh managed array by GetArray, which also
			// takes ownership of the returned local reference and releases it.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (length);
				__args [4] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertByteArrayToFloatArray.(Ljava/lang/String;[BIII)[F", this, __args);
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToInt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("convertByteArrayToInt", "(Ljava/lang/String;[BI)I", "")]
		protected unsafe int ConvertByteArrayToInt (string name, byte[] bytes, int byteOrder)
		{
			// Returns a 32-bit int read directly from the JNI result. name and bytes are marshaled
			// and released exactly as in the double and float conversions.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (byteOrder);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("convertByteArrayToInt.(Ljava/lang/String;[BI)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToInt' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("convertByteArrayToInt", "(Ljava/lang/String;[BII)I", "")]
		protected unsafe int ConvertByteArrayToInt (string name, byte[] bytes, int start, int byteOrder)
		{
			// The start-offset int form. Its four arguments fill four slots in signature order:
			// string, array, start, byteOrder.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (byteOrder);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("convertByteArrayToInt.(Ljava/lang/String;[BII)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToIntArray' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("convertByteArrayToIntArray", "(Ljava/lang/String;[BIII)[I", "")]
		protected unsafe int[] ConvertByteArrayToIntArray (string name, byte[] bytes, int start, int length, int byteOrder)
		{
			// The int[] result comes back as a Java array reference and is copied into a new
			// managed int[]. The input bytes is copied back into the caller's array in the
			// finally, independently of the result.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (length);
				__args [4] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertByteArrayToIntArray.(Ljava/lang/String;[BIII)[I", this, __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToRational' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("convertByteArrayToRational", "(Ljava/lang/String;[BI)Lorg/apache/sanselan/common/RationalNumber;", "")]
		protected unsafe global::Org.Apache.Sanselan.Common.RationalNumber ConvertByteArrayToRational (string name, byte[] bytes, int byteOrder)
		{
			// The result is a Java object rather than a primitive. GetObject with TransferLocalRef
			// returns the managed RationalNumber peer for it and takes over the local reference,
			// so the finally does not delete it.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertByteArrayToRational.(Ljava/lang/String;[BI)Lorg/apache/sanselan/common/RationalNumber;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.RationalNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToRational' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("convertByteArrayToRational", "(Ljava/lang/String;[BII)Lorg/apache/sanselan/common/RationalNumber;", "")]
		protected unsafe global::Org.Apache.Sanselan.Common.RationalNumber ConvertByteArrayToRational (string name, byte[] bytes, int start, int byteOrder)
		{
			// The start-offset form of the rational conversion; marshaling and cleanup match the
			// three-argument form, with start in the third slot.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertByteArrayToRational.(Ljava/lang/String;[BII)Lorg/apache/sanselan/common/RationalNumber;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.RationalNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToRationalArray' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("convertByteArrayToRationalArray", "(Ljava/lang/String;[BIII)[Lorg/apache/sanselan/common/RationalNumber;", "")]
		protected unsafe global::Org.Apache.Sanselan.Common.RationalNumber[] ConvertByteArrayToRationalArray (string name, byte[] bytes, int start, int length, int byteOrder)
		{
			// GetArray with element type RationalNumber converts the returned Java object array
			// into a managed array of peers, one per Java element, and releases the array
			// reference.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (length);
				__args [4] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertByteArrayToRationalArray.(Ljava/lang/String;[BIII)[Lorg/apache/sanselan/common/RationalNumber;", this, __args);
				return (global::Org.Apache.Sanselan.Common.RationalNumber[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.Common.RationalNumber));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToShort' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;[BI)I", "")]
		protected unsafe int ConvertByteArrayToShort (string name, byte[] bytes, int byteOrder)
		{
			// Despite the Short in its name, the signature returns "I", so the result is a 32-bit
			// int on both sides; no cast to short happens in this wrapper.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (byteOrder);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("convertByteArrayToShort.(Ljava/lang/String;[BI)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToShort' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;I[BI)I", "")]
		protected unsafe int ConvertByteArrayToShort (string name, int index, byte[] bytes, int byteOrder)
		{
			// This overload puts the int index before the byte array, matching
			// "(Ljava/lang/String;I[BI)I". The other overloads take bytes first and start after
			// it, so the argument order differs between overloads of the same name.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (native_bytes);
				__args [3] = new JniArgumentValue (byteOrder);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("convertByteArrayToShort.(Ljava/lang/String;I[BI)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertByteArrayToShortArray' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("convertByteArrayToShortArray", "(Ljava/lang/String;[BIII)[I", "")]
		protected unsafe int[] ConvertByteArrayToShortArray (string name, byte[] bytes, int start, int length, int byteOrder)
		{
			// The signature returns "[I", so the short values come back in a managed int[] built
			// by GetArray from the Java int array.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (length);
				__args [4] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertByteArrayToShortArray.(Ljava/lang/String;[BIII)[I", this, __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertDoubleArrayToByteArray' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='int']]"
		[Register ("convertDoubleArrayToByteArray", "([DI)[B", "")]
		protected unsafe byte[] ConvertDoubleArrayToByteArray (double[] values, int byteOrder)
		{
			// values is copied into a new Java double[] and copied back after the call. The byte[]
			// result is a separate new managed array produced by GetArray.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_values);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertDoubleArrayToByteArray.([DI)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertDoubleToByteArray' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("convertDoubleToByteArray", "(DI)[B", "")]
		protected unsafe byte[] ConvertDoubleToByteArray (double value, int byteOrder)
		{
			// A single double and an int need no temporary references, so only the returned byte[]
			// reference is handled, and GetArray takes it over.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertDoubleToByteArray.(DI)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertFloatArrayToByteArray' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='int']]"
		[Register ("convertFloatArrayToByteArray", "([FI)[B", "")]
		protected unsafe byte[] ConvertFloatArrayToByteArray (float[] values, int byteOrder)
		{
			// The float[] counterpart of ConvertDoubleArrayToByteArray: values goes out and back,
			// and a new byte[] comes back.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_values);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertFloatArrayToByteArray.([FI)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertFloatToByteArray' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("convertFloatToByteArray", "(FI)[B", "")]
		protected unsafe byte[] ConvertFloatToByteArray (float value, int byteOrder)
		{
			// Primitive-only arguments, so the finally is empty; the Java byte[] result is copied
			// into a managed array.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertFloatToByteArray.(FI)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertIntArrayToByteArray' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("convertIntArrayToByteArray", "([II)[B", "")]
		protected unsafe byte[] ConvertIntArrayToByteArray (int[] values, int byteOrder)
		{
			// int[] in, byte[] out. The caller's values array is refreshed from the Java copy in
			// the finally, and the returned bytes are a new array.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_values);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertIntArrayToByteArray.([II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertIntArrayToRationalArray' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int[]'] and parameter[3][@type='int']]"
		[Register ("convertIntArrayToRationalArray", "([I[II)[B", "")]
		protected unsafe byte[] ConvertIntArrayToRationalArray (int[] numerators, int[] denominators, int byteOrder)
		{
			// Two int arrays are marshaled independently: each gets its own Java copy, its own
			// copy-back and its own release. The signature "([I[II)[B" makes the result a byte[].
			IntPtr native_numerators = JNIEnv.NewArray (numerators);
			IntPtr native_denominators = JNIEnv.NewArray (denominators);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_numerators);
				__args [1] = new JniArgumentValue (native_denominators);
				__args [2] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertIntArrayToRationalArray.([I[II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (numerators != null) {
					JNIEnv.CopyArray (native_numerators, numerators);
					JNIEnv.DeleteLocalRef (native_numerators);
				}
				if (denominators != null) {
					JNIEnv.CopyArray (native_denominators, denominators);
					JNIEnv.DeleteLocalRef (native_denominators);
				}
				GC.KeepAlive (numerators);
				GC.KeepAlive (denominators);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertRationalArrayToByteArray' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.RationalNumber[]'] and parameter[2][@type='int']]"
		[Register ("convertRationalArrayToByteArray", "([Lorg/apache/sanselan/common/RationalNumber;I)[B", "")]
		protected unsafe byte[] ConvertRationalArrayToByteArray (global::Org.Apache.Sanselan.Common.RationalNumber[] numbers, int byteOrder)
		{
			// NewArray builds a Java object array holding the peers' Java objects. The copy-back
			// refreshes the managed array's elements from that Java array after the call.
			IntPtr native_numbers = JNIEnv.NewArray (numbers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_numbers);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertRationalArrayToByteArray.([Lorg/apache/sanselan/common/RationalNumber;I)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (numbers != null) {
					JNIEnv.CopyArray (native_numbers, numbers);
					JNIEnv.DeleteLocalRef (native_numbers);
				}
				GC.KeepAlive (numbers);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertRationalToByteArray' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.RationalNumber'] and parameter[2][@type='int']]"
		[Register ("convertRationalToByteArray", "(Lorg/apache/sanselan/common/RationalNumber;I)[B", "")]
		protected unsafe byte[] ConvertRationalToByteArray (global::Org.Apache.Sanselan.Common.RationalNumber number, int byteOrder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null number is passed as IntPtr.Zero, which Java receives as null. A non-null
				// number passes its existing peer handle, so no new reference is created, and the
				// finally only keeps number alive until the call has returned.
				__args [0] = new JniArgumentValue (number == null ? IntPtr.Zero : ((global::Java.Lang.Object) number).Handle);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertRationalToByteArray.(Lorg/apache/sanselan/common/RationalNumber;I)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (number);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertShortArrayToByteArray' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("convertShortArrayToByteArray", "([II)[B", "")]
		protected unsafe byte[] ConvertShortArrayToByteArray (int[] values, int byteOrder)
		{
			// The signature is "([II)[B", so short values are supplied in an int[]; the array goes
			// out, comes back, and a new byte[] is returned.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_values);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertShortArrayToByteArray.([II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='convertShortToByteArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("convertShortToByteArray", "(II)[B", "")]
		protected unsafe byte[] ConvertShortToByteArray (int value, int byteOrder)
		{
			// value is an int to match the "(II)[B" signature. No narrowing to 16 bits happens in
			// this wrapper.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertShortToByteArray.(II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='copyStreamToStream' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("copyStreamToStream", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public unsafe void CopyStreamToStream (global::System.IO.Stream @is, global::System.IO.Stream os)
		{
			// InputStreamAdapter and OutputStreamAdapter present the .NET streams as Java streams
			// and return local references. Both are deleted in the finally. The lines here do not
			// dispose the .NET streams, and KeepAlive keeps them reachable until the Java call has
			// finished with them.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_is);
				__args [1] = new JniArgumentValue (native_os);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("copyStreamToStream.(Ljava/io/InputStream;Ljava/io/OutputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_is);
				JNIEnv.DeleteLocalRef (native_os);
				GC.KeepAlive (@is);
				GC.KeepAlive (os);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='debugByteArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("debugByteArray", "(Ljava/lang/String;[B)V", "")]
		public unsafe void DebugByteArray (string name, byte[] bytes)
		{
			// The name string and the bytes array each become a Java copy. The array is copied
			// back even though the method returns nothing, because the wrapper always copies
			// arrays back.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("debugByteArray.(Ljava/lang/String;[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='debugNumber' and count(parameter)=3 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("debugNumber", "(Ljava/io/PrintWriter;Ljava/lang/String;I)V", "")]
		public unsafe void DebugNumber (global::Java.IO.PrintWriter pw, string msg, int data)
		{
			// A null pw is sent to Java as null. A non-null PrintWriter passes its existing peer
			// handle, so only msg needs a reference deleted afterwards.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (pw == null ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue (data);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("debugNumber.(Ljava/io/PrintWriter;Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (pw);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='debugNumber' and count(parameter)=4 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("debugNumber", "(Ljava/io/PrintWriter;Ljava/lang/String;II)V", "")]
		public unsafe void DebugNumber (global::Java.IO.PrintWriter pw, string msg, int data, int bytes)
		{
			// The four-argument form adds bytes as a plain int after data, matching
			// "(Ljava/io/PrintWriter;Ljava/lang/String;II)V".
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (pw == null ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue (data);
				__args [3] = new JniArgumentValue (bytes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("debugNumber.(Ljava/io/PrintWriter;Ljava/lang/String;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (pw);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='debugNumber' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("debugNumber", "(Ljava/lang/String;I)V", "")]
		public unsafe void DebugNumber (string msg, int data)
		{
			// Overload without a PrintWriter. Only the msg string needs a temporary reference, so
			// the finally deletes just that.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (data);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("debugNumber.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='debugNumber' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("debugNumber", "(Ljava/lang/String;II)V", "")]
		public unsafe void DebugNumber (string msg, int data, int bytes)
		{
			// data and bytes are adjacent ints in "(Ljava/lang/String;II)V", so swapping them
			// compiles but changes what Java receives.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (data);
				__args [2] = new JniArgumentValue (bytes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("debugNumber.(Ljava/lang/String;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='debugNumberArray' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int[]'] and parameter[3][@type='int']]"
		[Register ("debugNumberArray", "(Ljava/lang/String;[II)V", "")]
		protected unsafe void DebugNumberArray (string name, int[] numbers, int length)
		{
			// The length argument goes to Java unchecked against numbers.Length, and numbers is
			// copied back after the call like every array parameter here.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_numbers = JNIEnv.NewArray (numbers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_numbers);
				__args [2] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("debugNumberArray.(Ljava/lang/String;[II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (numbers != null) {
					JNIEnv.CopyArray (native_numbers, numbers);
					JNIEnv.DeleteLocalRef (native_numbers);
				}
				GC.KeepAlive (numbers);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='findNull' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("findNull", "([B)I", "")]
		public unsafe int FindNull (byte[] src)
		{
			// The int result comes straight from JNI. src is copied into Java and back, even
			// though nothing beyond an index-like int is returned.
			IntPtr native_src = JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_src);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("findNull.([B)I", this, __args);
				return __rm;
			} finally {
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
				GC.KeepAlive (src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='findNull' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("findNull", "([BI)I", "")]
		public unsafe int FindNull (byte[] src, int start)
		{
			// start is passed through unchecked; a start past the end of src reaches the Java
			// method as is.
			IntPtr native_src = JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (start);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("findNull.([BI)I", this, __args);
				return __rm;
			} finally {
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
				GC.KeepAlive (src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='getByteArrayTail' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("getByteArrayTail", "(Ljava/lang/String;[BI)[B", "")]
		protected unsafe byte[] GetByteArrayTail (string name, byte[] bytes, int count)
		{
			// Instance form with a name string. Tail further down is the static form without a
			// name; both return a new managed byte[] built from the Java result.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (count);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getByteArrayTail.(Ljava/lang/String;[BI)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='getBytearrayHead' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("getBytearrayHead", "(Ljava/lang/String;[BI)[B", "")]
		protected unsafe byte[] GetBytearrayHead (string name, byte[] bytes, int count)
		{
			// The lower-case "a" in Bytearray mirrors the Java method name getBytearrayHead, which
			// the lookup string must match exactly.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (count);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBytearrayHead.(Ljava/lang/String;[BI)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='getRAFBytes' and count(parameter)=4 and parameter[1][@type='java.io.RandomAccessFile'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("getRAFBytes", "(Ljava/io/RandomAccessFile;JILjava/lang/String;)[B", "")]
		protected unsafe byte[] GetRAFBytes (global::Java.IO.RandomAccessFile raf, long pos, int length, string exception)
		{
			// pos is a C# long carried as the JNI long ("J") in the signature. raf passes its peer
			// handle, or null when raf is null, and the exception string is the only temporary
			// reference to delete.
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (raf == null ? IntPtr.Zero : ((global::Java.Lang.Object) raf).Handle);
				__args [1] = new JniArgumentValue (pos);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (native_exception);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRAFBytes.(Ljava/io/RandomAccessFile;JILjava/lang/String;)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (raf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='getStreamBytes' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("getStreamBytes", "(Ljava/io/InputStream;)[B", "")]
		public unsafe byte[] GetStreamBytes (global::System.IO.Stream @is)
		{
			// The stream is wrapped by InputStreamAdapter. The whole result comes back as one Java
			// byte[] that GetArray copies into a new managed array.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_is);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStreamBytes.(Ljava/io/InputStream;)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='head' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("head", "([BI)[B", "")]
		public static unsafe byte[] Head (byte[] bytes, int count)
		{
			// Static, so no instance is needed. bytes is copied in and back, and the returned head
			// is a separate new array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (count);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("head.([BI)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='int2ToByteArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("int2ToByteArray", "(II)[B", "")]
		protected static unsafe byte[] Int2ToByteArray (int value, int byteOrder)
		{
			// Static and protected, taking only primitives. The Java byte[] it returns is copied
			// into a managed array and its reference released.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("int2ToByteArray.(II)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='printByteBits' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte']]"
		[Register ("printByteBits", "(Ljava/lang/String;B)V", "")]
		protected unsafe void PrintByteBits (string msg, sbyte i)
		{
			// Java bytes are signed, so the C# parameter is sbyte. To pass the bit pattern 0xFF,
			// pass -1, for example unchecked((sbyte)0xFF); 200 becomes -56.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (i);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("printByteBits.(Ljava/lang/String;B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='printCharQuad' and count(parameter)=3 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("printCharQuad", "(Ljava/io/PrintWriter;Ljava/lang/String;I)V", "")]
		protected unsafe void PrintCharQuad (global::Java.IO.PrintWriter pw, string msg, int i)
		{
			// The PrintWriter is passed by its peer handle, or as null; msg is the only new
			// reference, and pw is kept alive until the finally.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (pw == null ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue (i);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("printCharQuad.(Ljava/io/PrintWriter;Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (pw);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='printCharQuad' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("printCharQuad", "(Ljava/lang/String;I)V", "")]
		protected unsafe void PrintCharQuad (string msg, int i)
		{
			// Overload without a PrintWriter; i is passed as a plain int and msg is released
			// afterwards.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (i);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("printCharQuad.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='read2Bytes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("read2Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;I)I", "")]
		protected unsafe int Read2Bytes (string name, global::System.IO.Stream @is, string exception, int byteOrder)
		{
			// Three local references are created: name, the stream adapter and the exception
			// string. All three are deleted in the finally whether the call returns or throws.
			// Reads the Java method makes go through the adapter to the .NET stream @is.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_is);
				__args [2] = new JniArgumentValue (native_exception);
				__args [3] = new JniArgumentValue (byteOrder);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("read2Bytes.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is);
				JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='read3Bytes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("read3Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;I)I", "")]
		protected unsafe int Read3Bytes (string name, global::System.IO.Stream @is, string exception, int byteOrder)
		{
			// Same marshaling as Read2Bytes, with the same four slots in the same order. Only the
			// Java method name differs, and the result is again a JNI int.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_is);
				__args [2] = new JniArgumentValue (native_exception);
				__args [3] = new JniArgumentValue (byteOrder);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("read3Bytes.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is);
				JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='read4Bytes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("read4Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;I)I", "")]
		protected unsafe int Read4Bytes (string name, global::System.IO.Stream @is, string exception, int byteOrder)
		{
			// Same marshaling again, returning a 32-bit int from JNI.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_is);
				__args [2] = new JniArgumentValue (native_exception);
				__args [3] = new JniArgumentValue (byteOrder);
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("read4Bytes.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is);
				JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='readAndVerifyBytes' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.lang.String']]"
		[Register ("readAndVerifyBytes", "(Ljava/io/InputStream;[BLjava/lang/String;)V", "")]
		public unsafe void ReadAndVerifyBytes (global::System.IO.Stream @is, byte[] expected, string exception)
		{
			// Public form without a name. expected is copied to Java and back, and the stream
			// adapter and exception string are released in the finally.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_expected = JNIEnv.NewArray (expected);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_is);
				__args [1] = new JniArgumentValue (native_expected);
				__args [2] = new JniArgumentValue (native_exception);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("readAndVerifyBytes.(Ljava/io/InputStream;[BLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_is);
				if (expected != null) {
					JNIEnv.CopyArray (native_expected, expected);
					JNIEnv.DeleteLocalRef (native_expected);
				}
				JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
				GC.KeepAlive (expected);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='readAndVerifyBytes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.String']]"
		[Register ("readAndVerifyBytes", "(Ljava/lang/String;Ljava/io/InputStream;[BLjava/lang/String;)V", "")]
		protected unsafe void ReadAndVerifyBytes (string name, global::System.IO.Stream @is, byte[] expected, string exception)
		{
			// Protected form that adds a leading name string, which makes four references to
			// manage: name, stream, expected array and exception string.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_expected = JNIEnv.NewArray (expected);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_is);
				__args [2] = new JniArgumentValue (native_expected);
				__args [3] = new JniArgumentValue (native_exception);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("readAndVerifyBytes.(Ljava/lang/String;Ljava/io/InputStream;[BLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is);
				if (expected != null) {
					JNIEnv.CopyArray (native_expected, expected);
					JNIEnv.DeleteLocalRef (native_expected);
				}
				JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
				GC.KeepAlive (expected);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='readByte' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("readByte", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)B", "")]
		public unsafe sbyte ReadByte (string name, global::System.IO.Stream @is, string exception)
		{
			// The result is a signed Java byte, so an input byte of 200 comes back as -56. Use
			// (result & 0xFF) to get 0 to 255.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_is);
				__args [2] = new JniArgumentValue (native_exception);
				sbyte __rm = _members.InstanceMethods.InvokeNonvirtualSByteMethod ("readByte.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)B", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is);
				JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='readByteArray' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.InputStream']]"
		[Register ("readByteArray", "(Ljava/lang/String;ILjava/io/InputStream;)[B", "")]
		public unsafe byte[] ReadByteArray (string name, int length, global::System.IO.Stream @is)
		{
			// The length comes before the stream here, matching
			// "(Ljava/lang/String;ILjava/io/InputStream;)[B". The bytes come back as a new managed
			// array.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (length);
				__args [2] = new JniArgumentValue (native_is);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("readByteArray.(Ljava/lang/String;ILjava/io/InputStream;)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='readByteArray' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.InputStream'] and parameter[4][@type='java.lang.String']]"
		[Register ("readByteArray", "(Ljava/lang/String;ILjava/io/InputStream;Ljava/lang/String;)[B", "")]
		public unsafe byte[] ReadByteArray (string name, int length, global::System.IO.Stream @is, string exception)
		{
			// The same form plus a trailing exception string, which is created and deleted like
			// the name string.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (length);
				__args [2] = new JniArgumentValue (native_is);
				__args [3] = new JniArgumentValue (native_exception);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("readByteArray.(Ljava/lang/String;ILjava/io/InputStream;Ljava/lang/String;)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_is);
				JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='readBytearray' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readBytearray", "(Ljava/lang/String;[BII)[B", "")]
		public unsafe byte[] ReadBytearray (string name, byte[] bytes, int start, int count)
		{
			// Differs from ReadByteArray only in the case of one letter and in its parameters: it
			// takes an existing byte array with start and count instead of a stream. bytes is
			// copied back in the finally.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (count);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("readBytearray.(Ljava/lang/String;[BII)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='readBytes' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register ("readBytes", "(Ljava/io/InputStream;I)[B", "")]
		public unsafe byte[] ReadBytes (global::System.IO.Stream @is, int count)
		{
			// count is passed unchecked; the returned Java byte[] is copied into a new managed
			// array whose length is whatever Java produced.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_is);
				__args [1] = new JniArgumentValue (count);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("readBytes.(Ljava/io/InputStream;I)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='readRandomBytes' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readRandomBytes", "(Ljava/io/InputStream;)V", "")]
		protected unsafe void ReadRandomBytes (global::System.IO.Stream @is)
		{
			// Only the stream adapter's reference needs releasing. Nothing is returned, so any
			// effect shows only in the state of @is.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_is);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("readRandomBytes.(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='scanForByte' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='byte']]"
		[Register ("scanForByte", "(Ljava/io/InputStream;B)V", "")]
		protected unsafe void ScanForByte (global::System.IO.Stream @is, sbyte value)
		{
			// value is a signed Java byte; to scan for 0xFF pass -1.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_is);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("scanForByte.(Ljava/io/InputStream;B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='skipBytes' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register ("skipBytes", "(Ljava/io/InputStream;I)V", "GetSkipBytes_Ljava_io_InputStream_IHandler")]
		protected virtual unsafe void SkipBytes (global::System.IO.Stream @is, int length)
		{
			// Unlike the other instance wrappers, this one uses virtual invocation, matching the
			// connector in its Register attribute. It therefore takes part in override dispatch
			// together with n_SkipBytes, and an override that calls base.SkipBytes arrives here.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_is);
				__args [1] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("skipBytes.(Ljava/io/InputStream;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='skipBytes' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("skipBytes", "(Ljava/io/InputStream;ILjava/lang/String;)V", "")]
		public unsafe void SkipBytes (global::System.IO.Stream @is, int length, string exception)
		{
			// Non-virtual and without a connector, so overriding the two-argument SkipBytes does
			// not change what this three-argument form calls.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_is);
				__args [1] = new JniArgumentValue (length);
				__args [2] = new JniArgumentValue (native_exception);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("skipBytes.(Ljava/io/InputStream;ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_is);
				JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='slice' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("slice", "([BII)[B", "")]
		public static unsafe byte[] Slice (byte[] bytes, int start, int count)
		{
			// Static. start and count are passed without a range check, and the slice returned is
			// a new managed array, separate from bytes.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (count);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("slice.([BII)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='startsWith' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("startsWith", "([B[B)Z", "")]
		public unsafe bool StartsWith (byte[] haystack, byte[] needle)
		{
			// Both arrays are copied into Java and back. A null haystack or needle skips its
			// copy-back and release, and what Java makes of a null is decided on the Java side.
			IntPtr native_haystack = JNIEnv.NewArray (haystack);
			IntPtr native_needle = JNIEnv.NewArray (needle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_haystack);
				__args [1] = new JniArgumentValue (native_needle);
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("startsWith.([B[B)Z", this, __args);
				return __rm;
			} finally {
				if (haystack != null) {
					JNIEnv.CopyArray (native_haystack, haystack);
					JNIEnv.DeleteLocalRef (native_haystack);
				}
				if (needle != null) {
					JNIEnv.CopyArray (native_needle, needle);
					JNIEnv.DeleteLocalRef (native_needle);
				}
				GC.KeepAlive (haystack);
				GC.KeepAlive (needle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='tail' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("tail", "([BI)[B", "")]
		public static unsafe byte[] Tail (byte[] bytes, int count)
		{
			// Static form with no name string; the returned tail is a fresh managed array made
			// from the Java result.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (count);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("tail.([BI)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/method[@name='writeIntInToByteArray' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("writeIntInToByteArray", "(I[BII)V", "")]
		protected unsafe void WriteIntInToByteArray (int value, byte[] bytes, int start, int byteOrder)
		{
			// Any change the Java method makes to its byte[] reaches the caller only through the
			// CopyArray in the finally, so that copy-back is what makes this void method's output
			// visible. With a null bytes there is nothing to copy back into.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (byteOrder);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("writeIntInToByteArray.(I[BII)V", this, __args);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

	}
}
