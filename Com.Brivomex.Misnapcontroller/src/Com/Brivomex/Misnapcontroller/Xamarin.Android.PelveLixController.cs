/*
 * Wraps two Java classes so managed code can create them and call into them through JNI. Each
 * class keeps one static `_members` table tied to its Java class name. The handle properties, the
 * constructors and the method calls all read from that table. `PelveLixControllerResult` copies a
 * byte array and a jagged int array into Java arrays to build the Java object. Its getters call
 * the Java methods and copy the returned arrays into managed arrays. The `n_` callbacks let Java
 * reach managed overrides of the same methods.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Brivomex.Misnapcontroller {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/brivomex/misnapcontroller/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Reads the JNI class handle from the shared `_members` table, so no class lookup happens
		/// on each access.
		/// </summary>
		internal new static IntPtr class_ref {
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

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The order matters: the new reference is attached with `SetHandle` before
				// `FinishCreateInstance` runs. `TransferLocalRef` makes the peer take over the
				// local reference returned by `StartCreateInstance`.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Bound to the Java class name; every handle property, constructor and method call in this
		/// class goes through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnapcontroller/BuildConfig", typeof (BuildConfig));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.brivomex.misnapcontroller";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "";
	}
}

namespace Com.Brivomex.Misnapcontroller {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='PelveLixControllerResult']"
	[global::Android.Runtime.Register ("com/brivomex/misnapcontroller/PelveLixControllerResult", DoNotGenerateAcw=true)]
	public partial class PelveLixControllerResult : global::Java.Lang.Object {
		internal new static IntPtr class_ref {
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

		protected PelveLixControllerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='PelveLixControllerResult']/constructor[@name='PelveLixControllerResult' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int[][]']]"
		[global::Android.Runtime.Register (".ctor", "([B[[I)V", "")]
		public unsafe PelveLixControllerResult (byte[] finalFrame, int[][] fourCorners)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both managed arrays are copied into new Java arrays before the call, since JNI
			// constructors only take Java references.
			IntPtr native_finalFrame = JNIEnv.NewArray (finalFrame);
			IntPtr native_fourCorners = JNIEnv.NewArray<int[]>(fourCorners);
			try {
				// The two arguments must follow the signature `([B[[I)V`: first the byte array,
				// then the array of int arrays.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_finalFrame);
				__args [1] = new JniArgumentValue (native_fourCorners);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("([B[[I)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B[[I)V", this, __args);
			} finally {
				// After construction, the Java array contents are copied back into the caller's
				// array, so changes the Java constructor made are visible. The local reference is
				// then deleted. Both steps are skipped for a null argument.
				if (finalFrame != null) {
					JNIEnv.CopyArray (native_finalFrame, finalFrame);
					JNIEnv.DeleteLocalRef (native_finalFrame);
				}
				if (fourCorners != null) {
					JNIEnv.CopyArray<int[]>(native_fourCorners, fourCorners);
					JNIEnv.DeleteLocalRef (native_fourCorners);
				}
				// Keeps both managed arrays reachable until the copy-back is done, so they are not
				// collected while their Java copies are in use.
				GC.KeepAlive (finalFrame);
				GC.KeepAlive (fourCorners);
			}
		}
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnapcontroller/PelveLixControllerResult", typeof (PelveLixControllerResult));
		/// <summary>
		/// Created lazily on the first request and then reused, so Java always gets the same
		/// delegate for `getFinalFrame`.
		/// </summary>
		static Delegate cb_getFinalFrame;
#pragma warning disable 0169
		static Delegate GetGetFinalFrameHandler ()
		{
			if (cb_getFinalFrame == null)
				cb_getFinalFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFinalFrame);
			return cb_getFinalFrame;
		}

		/// <summary>
		/// Java calls this when `getFinalFrame` runs on an object with a managed peer. It finds the
		/// existing peer without taking ownership of the reference and calls the virtual
		/// `GetFinalFrame`, which may be overridden. The result goes back to Java as a new Java
		/// array.
		/// </summary>
		static IntPtr n_GetFinalFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnapcontroller.PelveLixControllerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnapcontroller.PelveLixControllerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFinalFrame ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='PelveLixControllerResult']/method[@name='getFinalFrame' and count(parameter)=0]"
		[Register ("getFinalFrame", "()[B", "GetGetFinalFrameHandler")]
		public virtual unsafe byte[] GetFinalFrame ()
		{
			// The key joins the Java method name with its JNI signature; `()[B` means no arguments
			// and a byte array result.
			const string __id = "getFinalFrame.()[B";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java array into a new managed `byte[]`; `TransferLocalRef`
				// releases the local reference afterwards.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getFourCorners;
#pragma warning disable 0169
		static Delegate GetGetFourCornersHandler ()
		{
			if (cb_getFourCorners == null)
				cb_getFourCorners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFourCorners);
			return cb_getFourCorners;
		}

		/// <summary>
		/// Works like `n_GetFinalFrame`, but returns the jagged int array as a Java array of int
		/// arrays.
		/// </summary>
		static IntPtr n_GetFourCorners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnapcontroller.PelveLixControllerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnapcontroller.PelveLixControllerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<int[]>(__this.GetFourCorners());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnapcontroller']/class[@name='PelveLixControllerResult']/method[@name='getFourCorners' and count(parameter)=0]"
		[Register ("getFourCorners", "()[[I", "GetGetFourCornersHandler")]
		public virtual unsafe int[][] GetFourCorners ()
		{
			// `()[[I` means no arguments and an array of int arrays as the result.
			const string __id = "getFourCorners.()[[I";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The element type `int[]` makes each row come back as its own managed int array,
				// giving an `int[][]`.
				return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
			}
		}

	}
}
