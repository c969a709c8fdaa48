/*
 * Binds a Java class carrying one boolean instance field, isFocused, which the constructor sets
 * from its argument and the IsFocused property reads and writes through JNI. The property keeps no
 * managed copy: each get and set goes to the Java object through the _members field table, so a
 * change made on either side is seen by the other. Construction starts the Java instance, binds
 * its handle to this peer, then finishes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.events']/class[@name='OnAutoFocusedOnceEvent']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/events/OnAutoFocusedOnceEvent", DoNotGenerateAcw=true)]
	public class OnAutoFocusedOnceEvent : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.events']/class[@name='OnAutoFocusedOnceEvent']/field[@name='isFocused']"
		[Register ("isFocused")]
		public bool IsFocused {
			get {
				// The id joins the Java field name and its JNI type code, with Z for boolean, so
				// renaming the Java field or changing its type makes this lookup fail at runtime.
				const string __id = "isFocused.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				// The write goes straight into the Java object's field, so Java code that later
				// reads isFocused sees this value.
				const string __id = "isFocused.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/events/OnAutoFocusedOnceEvent", typeof (OnAutoFocusedOnceEvent));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OnAutoFocusedOnceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.events']/class[@name='OnAutoFocusedOnceEvent']/constructor[@name='OnAutoFocusedOnceEvent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe OnAutoFocusedOnceEvent (bool isFocused) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single stack slot holds the boolean argument; its count and type must agree
				// with the "(Z)V" signature given to both creation calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isFocused);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

	}
}
