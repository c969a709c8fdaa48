using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Natives {
	/// <java-name>com/brivomex/pelvelix/natives/SpikeNormalizerSwigModuleJNI</java-name>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/natives/SpikeNormalizerSwigModuleJNI", DoNotGenerateAcw=true)]
	public class SpikeNormalizerSwigModuleJNI : global::Java.Lang.Object {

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

		protected SpikeNormalizerSwigModuleJNI (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SpikeNormalizerSwigModuleJNI () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already bound this wrapper to one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/natives/SpikeNormalizerSwigModuleJNI", typeof (SpikeNormalizerSwigModuleJNI));

		[global::Android.Runtime.Register ("delete_SpikeNormalizer", "(J)V", "")]
		public static unsafe void Delete_SpikeNormalizer (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The long goes to Java unchanged, with no check on the managed side.
				_members.StaticMethods.InvokeVoidMethod ("delete_SpikeNormalizer.(J)V", __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("new_SpikeNormalizer", "(II)J", "")]
		public static unsafe long New_SpikeNormalizer (int p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The Java long comes back as a C# long with no conversion; if the Java method
				// throws, the call raises a managed exception instead of returning.
				var __rm = _members.StaticMethods.InvokeInt64Method ("new_SpikeNormalizer.(II)J", __args);
				return __rm;
			} finally {
			}
		}
	}
}
