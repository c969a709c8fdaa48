/*
 * Managed binding for the Java class PelveLixCamera that exposes no members of its own. The static
 * _members table carries the JNI class name, and every property here reads the class handle or
 * managed type from that one table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.camera']/class[@name='PelveLixCamera']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/camera/PelveLixCamera", DoNotGenerateAcw=true)]
	public class PelveLixCamera : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/camera/PelveLixCamera", typeof (PelveLixCamera));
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
		/// Wraps an existing Java reference; transfer says how ownership of that handle is taken.
		/// </summary>
		protected PelveLixCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
