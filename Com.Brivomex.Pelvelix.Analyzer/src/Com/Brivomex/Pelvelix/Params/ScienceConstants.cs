/*
 * Binds the Java class com/brivomex/pelvelix/params/ScienceConstants and exposes its string
 * constants as C# consts. Otherwise it follows the same peer pattern as ScienceApi: a static
 * JniPeerMembers table supplies the class handle and type. The constructor creates the Java object
 * in a start, set-handle, finish sequence.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Brivomex.Pelvelix.Params {
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/ScienceConstants", DoNotGenerateAcw=true)]
	public class ScienceConstants : global::Java.Lang.Object {

		/// <summary>
		/// Each of the three Extra keys equals its own member-name text, while the four mode values
		/// below drop the TEST_SCIENCE_MODE_ prefix. CAPTURE, ONE_ASSET, ONE_DRAWABLE and REPLAY
		/// are therefore the literal strings to compare against.
		/// </summary>
		[Register ("EXTRA_TEST_GLARE_DISALLOWED")]
		public const string ExtraTestGlareDisallowed = "EXTRA_TEST_GLARE_DISALLOWED";

		[Register ("EXTRA_TEST_SCIENCE_MODE")]
		public const string ExtraTestScienceMode = "EXTRA_TEST_SCIENCE_MODE";

		[Register ("EXTRA_TEST_SCIENCE_SESSION_NAME")]
		public const string ExtraTestScienceSessionName = "EXTRA_TEST_SCIENCE_SESSION_NAME";

		[Register ("TEST_SCIENCE_MODE_CAPTURE")]
		public const string TestScienceModeCapture = "CAPTURE";

		[Register ("TEST_SCIENCE_MODE_ONE_ASSET")]
		public const string TestScienceModeOneAsset = "ONE_ASSET";

		[Register ("TEST_SCIENCE_MODE_ONE_DRAWABLE")]
		public const string TestScienceModeOneDrawable = "ONE_DRAWABLE";

		[Register ("TEST_SCIENCE_MODE_REPLAY")]
		public const string TestScienceModeReplay = "REPLAY";

		/// <summary>
		/// One static table per type, shared by all instances and keyed by the JNI class name in
		/// the Register attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/ScienceConstants", typeof (ScienceConstants));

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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper owns the
		/// given reference.
		/// </summary>
		protected ScienceConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScienceConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// With a handle already set, the Java object exists and creation is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The returned reference is handed to SetHandle before FinishCreateInstance runs,
				// so the wrapper owns it through construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
