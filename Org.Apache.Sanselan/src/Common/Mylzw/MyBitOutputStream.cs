/*
 * Exposes a Java bit-writing output stream class to managed code through JNI, and adapts a managed
 * Stream into a Java OutputStream at construction. Each public member forwards to the registered
 * Java method through the shared _members table. Each static n_ method, with its lazily cached
 * delegate, routes Java calls back to managed overrides. Every forwarding call depends on the
 * Handle the constructor sets. The byte-order constants repeat those of MyBitInputStream, with the
 * same aliases and values.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Apache.Sanselan.Common.Mylzw {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitOutputStream']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/mylzw/MyBitOutputStream", DoNotGenerateAcw=true)]
	public partial class MyBitOutputStream : global::Java.IO.OutputStream {

		/// <summary>
		/// Hides the base class_ref with this class's JNI handle, which comes from _members.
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
		/// ThresholdClass and ThresholdType report the bound JNI class and managed type to the
		/// Java.Lang.Object base, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer decides whether this
		/// peer takes ownership of the reference.
		/// </summary>
		protected MyBitOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single lookup table that every member here shares. A wrong JNI class name would make
		/// every call fail at lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/sanselan/common/mylzw/MyBitOutputStream", typeof (MyBitOutputStream));

		/// <summary>
		/// Uses the same aliasing as the input stream: five names equal 77 and four equal 73, so
		/// compare values, not names.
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitOutputStream']/constructor[@name='MyBitOutputStream' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/io/OutputStream;I)V", "")]
		public unsafe MyBitOutputStream (global::System.IO.Stream os, int byteOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound to this peer, creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// OutputStreamAdapter wraps the managed Stream as a Java OutputStream. The finally
			// block deletes the local reference it returns.
			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_os);
				__args [1] = new JniArgumentValue (byteOrder);
				// SetHandle has to run between the start and finish of creation so that the peer
				// owns the new object before its construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;I)V", this, __args);
			} finally {
				// Frees the local reference even if creation threw, and KeepAlive keeps os
				// reachable until the JNI calls above have used it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
				GC.KeepAlive (os);
			}
		}

		/// <summary>
		/// Built on the first request and then reused for every Java-to-managed call of
		/// getBytesWritten.
		/// </summary>
		static Delegate cb_getBytesWritten;
#pragma warning disable 169
		static Delegate GetGetBytesWrittenHandler ()
		{
			if (cb_getBytesWritten == null)
				cb_getBytesWritten = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBytesWritten);
			return cb_getBytesWritten;
		}

		static int n_GetBytesWritten (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns native__this, so this peer lookup
			// must not free it.
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesWritten;
		}
#pragma warning restore 169

		/// <summary>
		/// getBytesWritten has signature ()I, so the count is an int here while BytesRead on the
		/// input side is a long.
		/// </summary>
		public virtual unsafe int BytesWritten {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitOutputStream']/method[@name='getBytesWritten' and count(parameter)=0]"
			[Register ("getBytesWritten", "()I", "GetGetBytesWrittenHandler")]
			get {
				const string __id = "getBytesWritten.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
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
			// Routes a Java flushCache call to FlushCache, so a managed override runs.
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushCache ();
		}
#pragma warning restore 169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitOutputStream']/method[@name='flushCache' and count(parameter)=0]"
		[Register ("flushCache", "()V", "GetFlushCacheHandler")]
		public virtual unsafe void FlushCache ()
		{
			const string __id = "flushCache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_write_I;
#pragma warning disable 169
		static Delegate GetWrite_IHandler ()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
			return cb_write_I;
		}

		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			// Java calls to write(int) land here and go to Write, so a managed subclass that
			// overrides Write receives them.
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Write (value);
		}
#pragma warning restore 169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int value)
		{
			// Overrides the OutputStream single-value write. value is sent as a JNI int, with no
			// masking in this wrapper.
			const string __id = "write.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_writeBits_II;
#pragma warning disable 169
		static Delegate GetWriteBits_IIHandler ()
		{
			if (cb_writeBits_II == null)
				cb_writeBits_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_WriteBits_II);
			return cb_writeBits_II;
		}

		/// <summary>
		/// Both ints arrive in the order of the (II)V signature and are passed to WriteBits
		/// unchanged.
		/// </summary>
		static void n_WriteBits_II (IntPtr jnienv, IntPtr native__this, int value, int SampleBits)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteBits (value, SampleBits);
		}
#pragma warning restore 169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common.mylzw']/class[@name='MyBitOutputStream']/method[@name='writeBits' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("writeBits", "(II)V", "GetWriteBits_IIHandler")]
		public virtual unsafe void WriteBits (int value, int SampleBits)
		{
			const string __id = "writeBits.(II)V";
			try {
				// value goes first and SampleBits second, matching (II)V. Swapping them would send
				// the bit count as data.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (SampleBits);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
