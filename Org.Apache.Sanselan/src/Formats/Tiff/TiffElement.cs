/*
 * Abstract wrapper for a Java TIFF element class. Its one abstract member,
 * GetElementDescription(verbose), is tied by its Register attribute to a Java method that takes a
 * boolean and returns a String, so a managed subclass provides it. The JNI class lookup runs
 * through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffElement']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffElement", DoNotGenerateAcw=true)]
	public abstract class TiffElement : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffElement", typeof (TiffElement));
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
		/// Wraps an existing Java reference; since the class is abstract, it can only be built
		/// through a subclass.
		/// </summary>
		protected TiffElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffElement']/method[@name='getElementDescription' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getElementDescription", "(Z)Ljava/lang/String;", "")]
		public abstract string GetElementDescription (bool verbose);
	}
}
