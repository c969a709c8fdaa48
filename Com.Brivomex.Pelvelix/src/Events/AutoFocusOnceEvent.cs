/*
 * Wraps a Java class as a managed peer that has nothing but a no-argument constructor, so creating
 * one only makes and binds a Java instance. Every JNI lookup goes through the static _members
 * table built from the Java class path, and class_ref, JniPeerMembers, ThresholdClass and
 * ThresholdType all read from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.events']/class[@name='AutoFocusOnceEvent']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/events/AutoFocusOnceEvent", DoNotGenerateAcw=true)]
	public class AutoFocusOnceEvent : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/events/AutoFocusOnceEvent", typeof (AutoFocusOnceEvent));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AutoFocusOnceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.events']/class[@name='AutoFocusOnceEvent']/constructor[@name='AutoFocusOnceEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AutoFocusOnceEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero only when this peer was bound before the body ran, as
			// when the Java object came first; returning then avoids making a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle has to sit between the two calls because FinishCreateInstance is
				// handed this and reaches the Java object through its handle; TransferLocalRef
				// lets the peer take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
