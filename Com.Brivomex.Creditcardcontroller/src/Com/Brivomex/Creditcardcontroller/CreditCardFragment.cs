/*
 * Wraps the Java CreditCardFragment, a support-library Fragment subclass, as a managed peer, using
 * the same _members table and constructor pattern as BuildConfig.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Creditcardcontroller {
	[global::Android.Runtime.Register ("com/brivomex/creditcardcontroller/CreditCardFragment", DoNotGenerateAcw=true)]
	public partial class CreditCardFragment : global::Android.Support.V4.App.Fragment {
/// <summary>
/// The new modifier hides Fragment's class_ref and _members, so lookups made through this type
/// resolve against this Java class instead of the base class.
/// </summary>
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
		/// Protected so that subclasses can also wrap existing Java references.
		/// </summary>
		protected CreditCardFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable CS0114
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CreditCardFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This check skips creation when a subclass or the runtime has already bound a Java
			// object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference peerReference;

				peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/creditcardcontroller/CreditCardFragment", typeof (CreditCardFragment));
	}
}
