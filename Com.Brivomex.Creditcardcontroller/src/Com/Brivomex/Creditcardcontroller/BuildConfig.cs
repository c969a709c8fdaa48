/*
 * Exposes the Java BuildConfig class's build constants to C# and wraps that class as a managed
 * peer. The static _members table, keyed by the JNI class name, backs class_ref, JniPeerMembers,
 * ThresholdClass and ThresholdType, so each lookup resolves against the same Java class. The
 * public constructor creates a matching Java object unless a handle is already set.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Creditcardcontroller {
	[global::Android.Runtime.Register ("com/brivomex/creditcardcontroller/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// As C# const fields, these values are copied into calling assemblies at compile time;
		/// Register ties each one to its Java field name.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.brivomex.creditcardcontroller";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "";

		internal static IntPtr class_ref {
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
		/// Used when wrapping an existing Java reference; transfer states who owns that reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists, so creating a second one is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference peerReference;

				// Passing the runtime type lets a subclass be created as its own Java counterpart;
				// the handle must be set before FinishCreateInstance runs the Java constructor on
				// it.
				peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/creditcardcontroller/BuildConfig", typeof (BuildConfig));
	}
}
