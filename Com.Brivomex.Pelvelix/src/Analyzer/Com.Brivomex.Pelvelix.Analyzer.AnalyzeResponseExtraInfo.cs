/*
 * Wraps the serializable Java class IAnalyzeResponse$ExtraInfo, which holds a YUV image byte
 * array, so C# can create it and read or write its yuvImage field through JNI. All field, type and
 * constructor access goes through the shared static _members, bound to the Java class by its JNI
 * name. Each constructor creates the Java object with StartCreateInstance, binds the handle with
 * SetHandle, then runs FinishCreateInstance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Analyzer
{
	[Register("com/brivomex/pelvelix/analyzer/IAnalyzeResponse$ExtraInfo", DoNotGenerateAcw=true)]
	public class AnalyzeResponseExtraInfo : Java.Lang.Object, Java.IO.ISerializable
	{
		[Register("yuvImage")]
		public IList<byte> YuvImage {
			get {
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// wrapper, so this getter must not delete it.
				return Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("yuvImage.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue("yuvImage.[B", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					// The field now holds its own reference, so the local one is freed in finally
					// even if SetValue throws, which keeps JNI local references from leaking.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected AnalyzeResponseExtraInfo(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/analyzer/IAnalyzeResponse$ExtraInfo", typeof (AnalyzeResponseExtraInfo));

		[Register (".ctor", "()V", "")]
		public unsafe AnalyzeResponseExtraInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "([B)V", "")]
		public unsafe AnalyzeResponseExtraInfo (byte[] yuvImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_yuvImage = JNIEnv.NewArray (yuvImage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_yuvImage);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Copies back into the caller's array any changes the Java constructor made, then
				// frees the local array; a null input skips both steps.
				if (yuvImage != null) {
					JNIEnv.CopyArray (native_yuvImage, yuvImage);
					JNIEnv.DeleteLocalRef (native_yuvImage);
				}
				// Keeps the managed array reachable until the JNI call and the copy-back have
				// finished.
				GC.KeepAlive (yuvImage);
			}
		}
	}
}
