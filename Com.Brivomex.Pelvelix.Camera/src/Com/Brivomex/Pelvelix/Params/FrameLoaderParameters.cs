/*
 * Managed peer of a Java class in the params package that has nothing but binding plumbing. One
 * shared JniPeerMembers instance, built from the registered class name, answers both the JNI class
 * handle and the type information that the Java.Lang.Object base class asks for.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='FrameLoaderParameters']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/FrameLoaderParameters", DoNotGenerateAcw=true)]
	public class FrameLoaderParameters : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/FrameLoaderParameters", typeof (FrameLoaderParameters));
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
		/// Wraps a Java object that already exists; it does not create one.
		/// </summary>
		protected FrameLoaderParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
