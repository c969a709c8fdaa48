/*
 * Wraps a Java image metadata class and its nested Item class. ToString(prefix) forwards to the
 * Java toString(String): it turns the prefix into a JNI string, calls the method virtually on this
 * object and copies the Java result back into a managed string. Each of the two classes keeps its
 * own _members table, keyed by its own JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='ImageMetadata']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/ImageMetadata", DoNotGenerateAcw=true)]
	public class ImageMetadata : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/common/ImageMetadata", typeof (ImageMetadata));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ImageMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='ImageMetadata']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public virtual unsafe string ToString (string prefix)
		{
			const string __id = "toString.(Ljava/lang/String;)Ljava/lang/String;";
			// Creates a local Java string reference; the finally block deletes it, so it is
			// released on every call, even when the Java method throws.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_prefix);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString copy the characters into a managed string and
				// free the returned local reference, so no Java object is kept afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='ImageMetadata.Item']"
		[global::Android.Runtime.Register ("org/apache/sanselan/common/ImageMetadata$Item", DoNotGenerateAcw=true)]
		public class Item : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The nested class is a distinct Java class, as the $ in its JNI name shows, so it
			/// needs its own table rather than the outer one.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/common/ImageMetadata$Item", typeof (Item));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
