/*
 * Wraps the Java class com/brivomex/pelvelix/events/TorchStateEvent, holding a function string and
 * an optional boolean new state. The two constructors pass these through _members to the Java
 * constructor with the matching signature. The Function and NewState properties read or write the
 * Java fields directly on each access.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Events {
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/events/TorchStateEvent", DoNotGenerateAcw=true)]
	public class TorchStateEvent : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members =     new XAPeerMembers ("com/brivomex/pelvelix/events/TorchStateEvent", typeof (TorchStateEvent));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TorchStateEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TorchStateEvent (string function) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// This local reference is needed only for the call; it is deleted in the finally block
			// even when the Java constructor throws.
			IntPtr native_function = JNIEnv.NewString (function);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_function);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_function);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe TorchStateEvent (string function, bool newState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_function = JNIEnv.NewString (function);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_function);
				// Example: new TorchStateEvent("x", true) sends the string handle in slot 0 and
				// true in slot 1 for signature (Ljava/lang/String;Z)V.
				__args [1] = new JniArgumentValue (newState);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_function);
			}
		}

		[Register ("function")]
		public string Function {
			get {
				// The field id is the name plus its JNI type, here a java.lang.String.
				const string __id = "function.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Converts the Java string into a managed copy and releases the local reference
				// from the field read.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "function.Ljava/lang/String;";

				// Deleting this local reference after SetValue leaves the string held by the Java
				// field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("newState")]
		public bool NewState {
			get {
				// Z is the JNI type code for boolean.
				const string __id = "newState.Z";

				bool __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "newState.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
	}
}
