/*
 * Ties the Java ScaledPreviewSizeStickyEvent class to a managed type without adding members. The
 * static _members table is created from the class's JNI name and typeof this class. The handle
 * properties and the JniPeerMembers override all return data from it, so every instance shares one
 * class lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.events']/class[@name='ScaledPreviewSizeStickyEvent']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/events/ScaledPreviewSizeStickyEvent", DoNotGenerateAcw=true)]
	public class ScaledPreviewSizeStickyEvent : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/events/ScaledPreviewSizeStickyEvent", typeof (ScaledPreviewSizeStickyEvent));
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
		/// Takes over or copies the given Java handle as transfer directs.
		/// </summary>
		protected ScaledPreviewSizeStickyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
