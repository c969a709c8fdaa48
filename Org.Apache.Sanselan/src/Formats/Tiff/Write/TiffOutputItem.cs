/*
 * Managed wrapper for a Java class used when writing TIFF output. It binds no methods, only the
 * JNI class lookup through _members and a constructor that wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffOutputItem", DoNotGenerateAcw=true)]
	public class TiffOutputItem : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/write/TiffOutputItem", typeof (TiffOutputItem));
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
		/// The sole constructor is protected and takes a Java handle, so managed code cannot create
		/// new instances directly.
		/// </summary>
		protected TiffOutputItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
