/*
 * Wraps a Java output stream class so managed code can call its single-int write. Every member
 * finds the Java class and its methods through the shared static _members table. Write packs its
 * argument into a JNI argument array and then invokes the Java method on this instance's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/BinaryOutputStream", DoNotGenerateAcw=true)]
	public class BinaryOutputStream : global::Java.IO.OutputStream {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keyed by the JNI class name; class_ref, JniPeerMembers and both threshold members all
		/// read from this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/common/BinaryOutputStream", typeof (BinaryOutputStream));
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
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes over the
		/// reference in javaReference or makes its own copy.
		/// </summary>
		protected BinaryOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write", "(I)V", "")]
		public override unsafe void Write (int i)
		{
			const string __id = "write.(I)V";
			try {
				// The argument block lives on the stack, so a call allocates nothing on the heap
				// for its arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (i);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
