/*
 * Exposes a Java bit-reading input stream class to managed code through JNI, and adapts a managed
 * Stream into a Java InputStream at construction. Each public member forwards to the Java method
 * of the same registered name through the shared _members table. Each paired static n_ method,
 * with its lazily built delegate, lets Java calls reach a managed override. Every forwarding call
 * uses the Handle that the constructor sets, so construction must finish first.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Apache.Sanselan.Common.Mylzw {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitInputStream']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/mylzw/MyBitInputStream", DoNotGenerateAcw=true)]
	public partial class MyBitInputStream : global::Java.IO.InputStream {

		/// <summary>
		/// Hides the base class_ref so that code here gets the JNI class handle of this bound Java
		/// class, which comes from _members.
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
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which JNI class and
		/// managed type this binding stands for. Both read _members, so they cannot disagree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected MyBitInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single per-type table of JNI class and method lookups that every member here shares.
		/// The JNI name must match the Java class or every lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/sanselan/common/mylzw/MyBitInputStream", typeof (MyBitInputStream));

		/// <summary>
		/// The names alias two values. The big-endian, most-significant-byte, Motorola, MSB and
		/// network names are all 77, and the Intel, little-endian, least-significant-byte and LSB
		/// names are all 73, so an int byte order can't tell which alias was used.
		/// </summary>
		public static class InterfaceConsts {

			[Register ("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = 77;

			[Register ("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = 73;

			[Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = 73;

			[Register ("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = 73;

			[Register ("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = 73;

			[Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = 77;

			[Register ("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = 77;

			[Register ("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = 77;

			[Register ("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = 77;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitInputStream']/constructor[@name='MyBitInputStream' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/io/InputStream;I)V", "")]
		public unsafe MyBitInputStream (global::System.IO.Stream @is, int byteOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the managed Stream as a Java InputStream and returns a local JNI reference,
			// which the finally block must release.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				// The slots follow the JNI signature order: the stream first, then byteOrder.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_is);
				__args [1] = new JniArgumentValue (byteOrder);
				// StartCreateInstance creates the Java object and FinishCreateInstance completes
				// it. SetHandle sits between them so the peer is bound to the new object, owning
				// its local reference, before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;I)V", this, __args);
			} finally {
				// The adapter's local reference is freed whether or not creation succeeded, and
				// KeepAlive keeps the managed stream reachable until the JNI calls above are done.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getBytesRead, created on the first
		/// request by the handler named in the Register attribute.
		/// </summary>
		static Delegate cb_getBytesRead;
#pragma warning disable 169
		/// <summary>
		/// This handler is found by name through the Register attribute and never called directly,
		/// which is why the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetGetBytesReadHandler ()
		{
			if (cb_getBytesRead == null)
				cb_getBytesRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBytesRead);
			return cb_getBytesRead;
		}

		static long n_GetBytesRead (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns native__this. The peer found for
			// it then dispatches to BytesRead, which may be a managed override.
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesRead;
		}
#pragma warning restore 169

		/// <summary>
		/// Returns the Java long from getBytesRead, whereas BytesWritten on the output stream is an
		/// int.
		/// </summary>
		public virtual unsafe long BytesRead {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitInputStream']/method[@name='getBytesRead' and count(parameter)=0]"
			[Register ("getBytesRead", "()J", "GetGetBytesReadHandler")]
			get {
				const string __id = "getBytesRead.()J";
				try {
					// Dispatch on the Java side is virtual, so a Java subclass override of
					// getBytesRead is used.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_flushCache;
#pragma warning disable 169
		static Delegate GetFlushCacheHandler ()
		{
			if (cb_flushCache == null)
				cb_flushCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushCache);
			return cb_flushCache;
		}

		static void n_FlushCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushCache ();
		}
#pragma warning restore 169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitInputStream']/method[@name='flushCache' and count(parameter)=0]"
		[Register ("flushCache", "()V", "GetFlushCacheHandler")]
		public virtual unsafe void FlushCache ()
		{
			const string __id = "flushCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_read;
#pragma warning disable 169
		/// <summary>
		/// Uses the same lazy delegate pattern as the other handlers, here for the no-argument
		/// read.
		/// </summary>
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitInputStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";
			try {
				// Passes the int from Java read() through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_readBits_I;
#pragma warning disable 169
		static Delegate GetReadBits_IHandler ()
		{
			if (cb_readBits_I == null)
				cb_readBits_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_ReadBits_I);
			return cb_readBits_I;
		}

		/// <summary>
		/// SampleBits arrives as a JNI int and goes straight to ReadBits.
		/// </summary>
		static int n_ReadBits_I (IntPtr jnienv, IntPtr native__this, int SampleBits)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadBits (SampleBits);
		}
#pragma warning restore 169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitInputStream']/method[@name='readBits' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("readBits", "(I)I", "GetReadBits_IHandler")]
		public virtual unsafe int ReadBits (int SampleBits)
		{
			const string __id = "readBits.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (SampleBits);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setTiffLZWMode;
#pragma warning disable 169
		static Delegate GetSetTiffLZWModeHandler ()
		{
			if (cb_setTiffLZWMode == null)
				cb_setTiffLZWMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetTiffLZWMode);
			return cb_setTiffLZWMode;
		}

		static void n_SetTiffLZWMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTiffLZWMode ();
		}
#pragma warning restore 169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitInputStream']/method[@name='setTiffLZWMode' and count(parameter)=0]"
		[Register ("setTiffLZWMode", "()V", "GetSetTiffLZWModeHandler")]
		public virtual unsafe void SetTiffLZWMode ()
		{
			const string __id = "setTiffLZWMode.()V";
			try {
				// Takes no arguments and returns nothing. Any effect on later ReadBits calls lives
				// in the Java object's state.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
