/*
 * Managed peer for the Java activity com/brivomex/pelvelix/cardio/CardIoWrapperActivity, based on
 * Android.App.Activity. It supports wrapping an existing Java instance or constructing one through
 * its no-argument Java constructor, with all lookups going through _members.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Cardio {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='CardIoWrapperActivity']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/cardio/CardIoWrapperActivity", DoNotGenerateAcw=true)]
	public partial class CardIoWrapperActivity : global::Android.App.Activity {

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
		/// Called by the runtime when a Java-side activity instance has to be presented as this
		/// managed type.
		/// </summary>
		protected CardIoWrapperActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='CardIoWrapperActivity']/constructor[@name='CardIoWrapperActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardIoWrapperActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Set when the Java activity came first and this peer was activated for it, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get its own registered Java type, not the base
				// activity class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/cardio/CardIoWrapperActivity", typeof (CardIoWrapperActivity));
	}
}
