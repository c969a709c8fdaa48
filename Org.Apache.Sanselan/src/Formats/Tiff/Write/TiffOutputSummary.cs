/*
 * Managed wrapper for a Java summary class used when writing TIFF output. It exposes no bound
 * methods, only the JNI class lookup through _members and a constructor that wraps an existing
 * Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSummary']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffOutputSummary", DoNotGenerateAcw=true)]
	public class TiffOutputSummary : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/write/TiffOutputSummary", typeof (TiffOutputSummary));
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
		/// The sole constructor is protected and wraps an existing Java reference, so instances
		/// come from Java calls rather than from managed code.
		/// </summary>
		protected TiffOutputSummary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
