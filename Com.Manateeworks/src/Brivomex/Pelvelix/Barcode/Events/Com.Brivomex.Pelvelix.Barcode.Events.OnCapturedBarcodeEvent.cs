/*
 * Wraps a Java event object that carries one Intent in its returnIntent field. The ReturnIntent
 * property reads or writes that field through JNI on every access instead of keeping a managed
 * copy. The public constructor builds the Java object from the given Intent through the same
 * _members table that resolves the field.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Pelvelix.Barcode.Events {
	/// <java-name>
	/// com/brivomex/pelvelix/barcode/events/OnCapturedBarcodeEvent
	/// </java-name>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/barcode/events/OnCapturedBarcodeEvent", DoNotGenerateAcw=true)]
	public class OnCapturedBarcodeEvent : global::Java.Lang.Object
	{
		/// <java-name>
		/// returnIntent
		/// </java-name>
		[global::Android.Runtime.Register ("returnIntent")]
		public global::Android.Content.Intent ReturnIntent {
			[global::Android.Runtime.Register ("returnIntent", "Landroid/content/Intent;", "")] get {
				// Each read fetches the field anew and takes ownership of the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceFields.GetObjectValue ("returnIntent.Landroid/content/Intent;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("returnIntent", "Landroid/content/Intent;", "")] set {
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("returnIntent.Landroid/content/Intent;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference after the store, so the temporary local
					// reference is freed to avoid filling the JNI frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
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
		/// Lookup table for the Java event class; the field name and constructor signature strings
		/// in this file are resolved through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/pelvelix/barcode/events/OnCapturedBarcodeEvent", typeof (OnCapturedBarcodeEvent));

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper owns the reference.
		/// </summary>
		protected OnCapturedBarcodeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// <para>returnIntent returnIntent</para>
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Intent;)V", "")]
		public unsafe OnCapturedBarcodeEvent (global::Android.Content.Intent returnIntent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before the body runs means the peer is already attached, so no second
			// Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Intent is passed as IntPtr.Zero, so the Java constructor receives null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((returnIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) returnIntent).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Intent;)V", GetType (), __args);
				// Binds the new local reference to this wrapper before FinishCreateInstance
				// completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Intent;)V", this, __args);
			} finally {
				// Keeps the Intent wrapper reachable until the constructor call no longer needs
				// its raw handle.
				global::System.GC.KeepAlive (returnIntent);
			}
		}

	}
}
