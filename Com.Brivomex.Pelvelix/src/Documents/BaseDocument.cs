/*
 * Wraps the Java class com/brivomex/pelvelix/documents/BaseDocument, which also implements
 * java.io.Serializable. A shared _members table keyed by that JNI name supplies the class
 * reference and threshold values. The two constructors either adopt an existing Java object or
 * create one through the no-argument Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Documents {
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/documents/BaseDocument", DoNotGenerateAcw=true)]
	public class BaseDocument : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal static readonly JniPeerMembers _members =     new XAPeerMembers ("com/brivomex/pelvelix/documents/BaseDocument", typeof (BaseDocument));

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

		protected BaseDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BaseDocument () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object is already bound to this wrapper, so the
			// no-argument Java constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
