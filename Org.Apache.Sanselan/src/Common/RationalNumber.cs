/*
 * Managed wrapper for a Java class derived from java.lang.Number. It adds nothing beyond the JNI
 * class lookup and a constructor that wraps an existing Java reference, so its numeric accessors
 * come from the inherited Java.Lang.Number binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='RationalNumber']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/RationalNumber", DoNotGenerateAcw=true)]
	public class RationalNumber : global::Java.Lang.Number {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// class_ref, JniPeerMembers and both threshold members all read from this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/common/RationalNumber", typeof (RationalNumber));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RationalNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
