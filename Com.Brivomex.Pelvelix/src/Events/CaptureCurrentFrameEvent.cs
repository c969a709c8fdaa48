/*
 * Binds a Java class that offers a public no-argument constructor and nothing more, so an instance
 * exists only to be created on the Java side and passed along. Class, field and method lookups all
 * go through the static _members table, keyed on the Java class path, which must match the Java
 * class exactly for JNI to find it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.events']/class[@name='CaptureCurrentFrameEvent']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/events/CaptureCurrentFrameEvent", DoNotGenerateAcw=true)]
	public class CaptureCurrentFrameEvent : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/events/CaptureCurrentFrameEvent", typeof (CaptureCurrentFrameEvent));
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected CaptureCurrentFrameEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.events']/class[@name='CaptureCurrentFrameEvent']/constructor[@name='CaptureCurrentFrameEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CaptureCurrentFrameEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed rather than this class, so a managed subclass is looked up
				// as its own type; the "()V" signature has to match the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
