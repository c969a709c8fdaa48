/*
 * Exposes the Java enum DocType to managed code as a subclass of Java.Lang.Enum. No enum constants
 * are bound here, so values arrive as Java references wrapped through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='DocType']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/DocType", DoNotGenerateAcw=true)]
	public sealed class DocType : global::Java.Lang.Enum {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/DocType", typeof (DocType));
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
		/// The constructor is internal rather than protected because the class is sealed, so only
		/// this assembly can wrap a reference as a DocType.
		/// </summary>
		internal DocType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
