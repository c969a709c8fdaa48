/*
 * Wraps a Java event object holding a single int speed field, the event type that
 * BarcodeAnalyzer.OnEvent passes to Java. Speed reads and writes that field by value through JNI
 * on each access. The public constructor creates the Java object with the given speed through the
 * shared _members table.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Pelvelix.Barcode.Events {
	/// <java-name>
	/// com/brivomex/pelvelix/barcode/events/SetBarcodeSpeedEvent
	/// </java-name>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/barcode/events/SetBarcodeSpeedEvent", DoNotGenerateAcw=true)]
	public class SetBarcodeSpeedEvent : global::Java.Lang.Object
	{
		/// <java-name>
		/// speed
		/// </java-name>
		[global::Android.Runtime.Register ("speed")]
		public int Speed {
			[global::Android.Runtime.Register ("speed", "I", "")] get {
				// Reads the int directly from the Java object, so a change made on the Java side
				// shows on the next read.
				int __ret = _members.InstanceFields.GetInt32Value ("speed.I", this);
				return __ret;
			}
			[global::Android.Runtime.Register ("speed", "I", "")] set {
				try {
					_members.InstanceFields.SetValue ("speed.I", this, value);
				} finally {
				}
			}
		}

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

		/// <summary>
		/// Lookup table for the Java class; the "speed.I" and "(I)V" strings are resolved through
		/// it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/pelvelix/barcode/events/SetBarcodeSpeedEvent", typeof (SetBarcodeSpeedEvent));

		protected SetBarcodeSpeedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// <para>int speed</para>
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe SetBarcodeSpeedEvent (int speed) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is already attached to a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int is passed by value, so no reference needs keeping alive.
				__args [0] = new global::Java.Interop.JniArgumentValue (speed);
				// Passing GetType() makes a managed subclass get its own registered Java class;
				// the handle is then bound before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

	}
}
