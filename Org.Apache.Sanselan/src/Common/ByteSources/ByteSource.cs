/*
 * Managed handle for a Java byte source class that binds no methods of its own. It carries only
 * the JNI class lookup and a wrapping constructor; its instances are what ImageParser's read
 * methods take as input.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Common.ByteSources {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common.byteSources']/class[@name='ByteSource']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/byteSources/ByteSource", DoNotGenerateAcw=true)]
	public class ByteSource : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/common/byteSources/ByteSource", typeof (ByteSource));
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
		/// The sole constructor takes an existing Java reference, so managed code cannot create a
		/// new Java object through this class.
		/// </summary>
		protected ByteSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
