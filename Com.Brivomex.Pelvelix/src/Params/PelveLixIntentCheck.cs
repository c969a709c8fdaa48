/*
 * Binds a Java class whose one working member is the static IsDangerous, which hands an Android
 * Intent to the Java method isDangerous and returns its boolean answer unchanged. IsDangerous
 * needs no instance because it calls through _members.StaticMethods, while the instance
 * constructor and peer members follow the same binding pattern as the other classes here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixIntentCheck']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/PelveLixIntentCheck", DoNotGenerateAcw=true)]
	public class PelveLixIntentCheck : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/PelveLixIntentCheck", typeof (PelveLixIntentCheck));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PelveLixIntentCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixIntentCheck']/constructor[@name='PelveLixIntentCheck' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PelveLixIntentCheck () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skipping when Handle is already set keeps a peer that is bound before this body runs
			// from creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixIntentCheck']/method[@name='isDangerous' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("isDangerous", "(Landroid/content/Intent;)Z", "")]
		public static unsafe bool IsDangerous (global::Android.Content.Intent? intent)
		{
			// The id names the Java method and its signature: one Intent argument and a Z, that is
			// boolean, result.
			const string __id = "isDangerous.(Landroid/content/Intent;)Z";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null intent is sent as a null Java reference, and how that is judged is up to
				// the Java method.
				__a [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __a);
				return __rm;
			} finally {
				// Keeps the managed Intent wrapper alive until the JNI call is done, so its handle
				// stays valid for the whole call.
				global::System.GC.KeepAlive (intent);
			}
		}

	}
}
