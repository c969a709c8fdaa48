/*
 * Wraps the Java class com/brivomex/pelvelix/events/TextToSpeechEvent, which is built from either
 * a numeric text id or a text string, each optionally with a delay in milliseconds. Each of the
 * four constructors calls the Java constructor whose JNI signature matches its arguments, looked
 * up through the shared _members table. The three properties read and write the Java object's
 * fields on every access, so no value is cached on the managed side.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Events {
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/events/TextToSpeechEvent", DoNotGenerateAcw=true)]
	public class TextToSpeechEvent : global::Java.Lang.Object {
		/// <summary>
		/// Registered against the Java constant USE_STRING_INSTEAD_OF_ID; being a const, the value
		/// -1 is copied into calling code when that code is built.
		/// </summary>
		[global::Android.Runtime.Register ("USE_STRING_INSTEAD_OF_ID")]
		public const int UseStringInsteadOfId = -1;

		internal static readonly JniPeerMembers _members =     new XAPeerMembers ("com/brivomex/pelvelix/events/TextToSpeechEvent", typeof (TextToSpeechEvent));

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

		protected TextToSpeechEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(I)V", "")]
		public unsafe TextToSpeechEvent (int spokenTextId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot per Java parameter; the slot count and order must match the
				// signature string (I)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (spokenTextId);
				// The same signature goes to both Start and Finish; SetHandle between them binds
				// the new Java object to this wrapper and takes over its local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		[Register (".ctor", "(II)V", "")]
		public unsafe TextToSpeechEvent (int spokenTextId, int delayMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Example: new TextToSpeechEvent(5, 300) puts 5 in slot 0 and 300 in slot 1 for
				// signature (II)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (spokenTextId);
				__args [1] = new JniArgumentValue (delayMs);
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TextToSpeechEvent (string spokenTextString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference that the finally block deletes once the
			// constructor has run or failed.
			IntPtr native_spokenTextString = JNIEnv.NewString (spokenTextString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_spokenTextString);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_spokenTextString);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe TextToSpeechEvent (string spokenTextString, int delayMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_spokenTextString = JNIEnv.NewString (spokenTextString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_spokenTextString);
				__args [1] = new JniArgumentValue (delayMs);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_spokenTextString);
			}
		}

		[Register ("delayMs")]
		public int DelayMs {
			get {
				const string __id = "delayMs.I";

				// Read fresh from the Java field each time, so a change made on the Java side
				// shows up here.
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "delayMs.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("spokenTextId")]
		public int SpokenTextId {
			get {
				const string __id = "spokenTextId.I";

				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "spokenTextId.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("spokenTextString")]
		public string SpokenTextString {
			get {
				const string __id = "spokenTextString.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference returned by the field read.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "spokenTextString.Ljava/lang/String;";

				// This local reference lives only for the call; the Java field keeps its own
				// reference to the string after it is deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
