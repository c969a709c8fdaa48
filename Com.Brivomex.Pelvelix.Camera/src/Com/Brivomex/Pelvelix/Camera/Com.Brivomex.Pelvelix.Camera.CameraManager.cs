/*
 * Lets C# code use a Java camera-management class through JNI: managed callers can read its state,
 * drive it, and receive its callbacks. Every Java member follows the same two-way pattern. A
 * public virtual C# member calls the Java method through the shared _members table, using the
 * method's JNI name and signature. A static n_ callback, reached through a Get...Handler that
 * lazily caches a delegate, lets calls from Java land on a managed override. The class also acts
 * as an Android.Hardware.Camera.IAutoFocusCallback. Each call fixes who owns the JNI references
 * that cross it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.camera']/class[@name='CameraManager']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/camera/CameraManager", DoNotGenerateAcw=true)]
	public partial class CameraManager : global::Java.Lang.Object, global::Android.Hardware.Camera.IAutoFocusCallback {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.camera']/class[@name='CameraManager']/field[@name='t']"
		[Register ("t")]
		protected global::Java.Util.Concurrent.Atomic.AtomicBoolean T {
			// Reads the Java field t on every access instead of caching it, so a value that Java
			// code replaces shows up on the next get. GetObjectValue yields a local reference, and
			// TransferLocalRef hands it to the returned AtomicBoolean wrapper, which then owns and
			// releases it.
			get {
				// The id pairs the Java field name with its JNI type descriptor; both parts must
				// match a field of the Java class, or the lookup fails at run time.
				const string __id = "t.Ljava/util/concurrent/atomic/AtomicBoolean;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes an AtomicBoolean into the Java field t. A local reference is made only for
			// this call and deleted in finally, so none is left behind even if SetValue throws.
			set {
				const string __id = "t.Ljava/util/concurrent/atomic/AtomicBoolean;";
				// ToLocalJniHandle gives a new local reference that this setter owns, which is why
				// the finally block below must delete it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue stores the object in the Java field. From then on the field itself
					// keeps the object reachable, independent of the local reference.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference does not clear the field; it only frees the
					// temporary handle used to pass the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class as held by _members, looked up on each read. Reading _members
		/// triggers its static initialization first, so this never sees an uninitialized table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle belongs to _members and must not be deleted by callers.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the one shared _members table lets the Java.Lang.Object machinery resolve
		/// members of this Java class for every instance, without a per-instance lookup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this wrapper stands for. An instance whose runtime type is a managed subclass is treated
		/// as overriding, so its base calls reach the Java implementation directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared with the instance's actual type; a difference means a managed subclass is in
		/// play.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; it creates none. The transfer value tells the
		/// base whether this wrapper takes over the given reference and frees it later, or must
		/// keep its own.
		/// </summary>
		protected CameraManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the getCurrentOpenedCameraId callback. It stays null until the
		/// handler below first runs. Holding it in a static field keeps it from being collected
		/// while Java may still call it.
		/// </summary>
		static Delegate cb_getCurrentOpenedCameraId;

#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on CurrentOpenedCameraId, so the runtime
		/// finds it by name when it binds the Java native method for a managed subclass.
		/// CreateDelegate wraps n_GetCurrentOpenedCameraId in the runtime's exception handling
		/// before Java can call it.
		/// </summary>
		static Delegate GetGetCurrentOpenedCameraIdHandler ()
		{
			// Lazy creation: the delegate is built on the first request only, and every later
			// request returns the cached one.
			if (cb_getCurrentOpenedCameraId == null)
				cb_getCurrentOpenedCameraId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentOpenedCameraId);
			return cb_getCurrentOpenedCameraId;
		}

		/// <summary>
		/// Entry point when Java calls getCurrentOpenedCameraId on an object backed by a managed
		/// subclass. It finds the managed peer without taking ownership of native__this, which
		/// still belongs to the JNI caller, and reads the property so that a managed override
		/// answers.
		/// </summary>
		static int n_GetCurrentOpenedCameraId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the wrapper found or made here must not free the caller's reference.
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentOpenedCameraId;
		}
#pragma warning restore 0169

		public virtual unsafe int CurrentOpenedCameraId {
			[Register ("getCurrentOpenedCameraId", "()I", "GetGetCurrentOpenedCameraIdHandler")]
			get {
				// The string packs the method name with its JNI signature. It must match the Java
				// method exactly, since the lookup is done by these two parts.
				const string __id = "getCurrentOpenedCameraId.()I";
				try {
					// Passing null as the argument pointer is how a call with no parameters is
					// made.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isFocusing;

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetGetCurrentOpenedCameraIdHandler. The Func type's final bool
		/// matches the JNI boolean that the Java method returns.
		/// </summary>
		static Delegate GetIsFocusingHandler ()
		{
			if (cb_isFocusing == null)
				cb_isFocusing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFocusing);
			return cb_isFocusing;
		}

		/// <summary>
		/// Java-to-managed path for isFocusing. The bool returned by the managed property goes
		/// straight back to Java as its boolean result.
		/// </summary>
		static bool n_IsFocusing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFocusing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java isFocusing result, read fresh on each access. Two reads can therefore
		/// differ if focusing starts or ends between them, so copy it into a local when one
		/// consistent value is needed.
		/// </summary>
		public virtual unsafe bool IsFocusing {
			[Register ("isFocusing", "()Z", "GetIsFocusingHandler")]
			get {
				const string __id = "isFocusing.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isSnapButtonClicked;

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isSnapButtonClicked. Its name must stay in step with the
		/// connector string in the Register attribute on IsSnapButtonClicked.
		/// </summary>
		static Delegate GetIsSnapButtonClickedHandler ()
		{
			if (cb_isSnapButtonClicked == null)
				cb_isSnapButtonClicked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSnapButtonClicked);
			return cb_isSnapButtonClicked;
		}

		/// <summary>
		/// Routes a Java call of isSnapButtonClicked to the managed property, so a managed subclass
		/// can supply the answer.
		/// </summary>
		static bool n_IsSnapButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSnapButtonClicked;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports a flag held on the Java side. Nothing in this class sets it; the getter only
		/// queries Java each time.
		/// </summary>
		public virtual unsafe bool IsSnapButtonClicked {
			[Register ("isSnapButtonClicked", "()Z", "GetIsSnapButtonClickedHandler")]
			get {
				const string __id = "isSnapButtonClicked.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPelveLixCamera;

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for getPelveLixCamera. The IntPtr return type carries a JNI object
		/// reference back to Java.
		/// </summary>
		static Delegate GetGetPelveLixCameraHandler ()
		{
			if (cb_getPelveLixCamera == null)
				cb_getPelveLixCamera = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPelveLixCamera);
			return cb_getPelveLixCamera;
		}

		/// <summary>
		/// Returns the managed override's PelveLixCamera to Java as a reference handle.
		/// </summary>
		static IntPtr n_GetPelveLixCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for the return value. The JNI return
			// passes it to the Java caller, so it is not deleted here.
			return JNIEnv.ToLocalJniHandle (__this.PelveLixCamera);
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches the PelveLixCamera object held by the Java side. The local reference from
		/// InvokeVirtualObjectMethod is given to the wrapper through TransferLocalRef. A null Java
		/// result yields a null handle, which GetObject turns into null.
		/// </summary>
		public virtual unsafe global::Com.Brivomex.Pelvelix.Camera.PelveLixCamera PelveLixCamera {
			[Register ("getPelveLixCamera", "()Lcom/brivomex/pelvelix/camera/PelveLixCamera;", "GetGetPelveLixCameraHandler")]
			get {
				const string __id = "getPelveLixCamera.()Lcom/brivomex/pelvelix/camera/PelveLixCamera;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.PelveLixCamera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSurfaceView;

#pragma warning disable 0169
		/// <summary>
		/// Caches the connector delegate for getSurfaceView, built on first use like the others.
		/// </summary>
		static Delegate GetGetSurfaceViewHandler ()
		{
			if (cb_getSurfaceView == null)
				cb_getSurfaceView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSurfaceView);
			return cb_getSurfaceView;
		}

		/// <summary>
		/// Lets a managed override supply the SurfaceView that Java asks for, returned as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetSurfaceView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SurfaceView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Android SurfaceView held by the Java object, typed as the standard Android
		/// view wrapper, so it can be used with ordinary Android view code.
		/// </summary>
		public virtual unsafe global::Android.Views.SurfaceView SurfaceView {
			[Register ("getSurfaceView", "()Landroid/view/SurfaceView;", "GetGetSurfaceViewHandler")]
			get {
				const string __id = "getSurfaceView.()Landroid/view/SurfaceView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned local reference passes to the SurfaceView wrapper,
					// as for PelveLixCamera above.
					return global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTorchState;

#pragma warning disable 0169
		/// <summary>
		/// Connector delegate for getTorchState; the trailing bool in the Func type is the Java
		/// boolean return.
		/// </summary>
		static Delegate GetGetTorchStateHandler ()
		{
			if (cb_getTorchState == null)
				cb_getTorchState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetTorchState);
			return cb_getTorchState;
		}

		/// <summary>
		/// Java-to-managed path for getTorchState, answered by the managed TorchState property.
		/// </summary>
		static bool n_GetTorchState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TorchState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Torch on/off as reported by the Java getTorchState. It is queried on each read, so the
		/// value reflects Java state at that moment, including after SetTorchState or a
		/// TorchStateEvent.
		/// </summary>
		public virtual unsafe bool TorchState {
			[Register ("getTorchState", "()Z", "GetGetTorchStateHandler")]
			get {
				const string __id = "getTorchState.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_checkSupportedFocusModes;

#pragma warning disable 0169
		/// <summary>
		/// Action rather than Func because checkSupportedFocusModes returns void; the two IntPtr
		/// slots are the JNI environment and the target object.
		/// </summary>
		static Delegate GetCheckSupportedFocusModesHandler ()
		{
			if (cb_checkSupportedFocusModes == null)
				cb_checkSupportedFocusModes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckSupportedFocusModes);
			return cb_checkSupportedFocusModes;
		}

		/// <summary>
		/// Runs the managed CheckSupportedFocusModes when Java calls it on a managed-subclass
		/// instance.
		/// </summary>
		static void n_CheckSupportedFocusModes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckSupportedFocusModes ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Void call with no arguments, so the argument pointer is null. Whatever it checks stays
		/// in Java state. A Java exception thrown during the call comes back as a managed exception
		/// from InvokeVirtualVoidMethod.
		/// </summary>
		[Register ("checkSupportedFocusModes", "()V", "GetCheckSupportedFocusModesHandler")]
		public virtual unsafe void CheckSupportedFocusModes ()
		{
			const string __id = "checkSupportedFocusModes.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_checkSupportedResolutions;

#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate cache as the other void methods, keyed to checkSupportedResolutions.
		/// </summary>
		static Delegate GetCheckSupportedResolutionsHandler ()
		{
			if (cb_checkSupportedResolutions == null)
				cb_checkSupportedResolutions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckSupportedResolutions);
			return cb_checkSupportedResolutions;
		}

		/// <summary>
		/// Forwards a Java call of checkSupportedResolutions to the managed method.
		/// </summary>
		static void n_CheckSupportedResolutions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckSupportedResolutions ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java side to run its resolution check. Nothing is returned, so the outcome can
		/// be seen only through other members.
		/// </summary>
		[Register ("checkSupportedResolutions", "()V", "GetCheckSupportedResolutionsHandler")]
		public virtual unsafe void CheckSupportedResolutions ()
		{
			const string __id = "checkSupportedResolutions.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_checkSupportedTorchSetting;

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the connector for checkSupportedTorchSetting.
		/// </summary>
		static Delegate GetCheckSupportedTorchSettingHandler ()
		{
			if (cb_checkSupportedTorchSetting == null)
				cb_checkSupportedTorchSetting = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckSupportedTorchSetting);
			return cb_checkSupportedTorchSetting;
		}

		/// <summary>
		/// Java-to-managed path for checkSupportedTorchSetting.
		/// </summary>
		static void n_CheckSupportedTorchSetting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckSupportedTorchSetting ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs the Java torch-support check. It pairs with SetTorchSetting, which returns a bool,
		/// whereas this call returns nothing.
		/// </summary>
		[Register ("checkSupportedTorchSetting", "()V", "GetCheckSupportedTorchSettingHandler")]
		public virtual unsafe void CheckSupportedTorchSetting ()
		{
			const string __id = "checkSupportedTorchSetting.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_cleanup;

#pragma warning disable 0169
		/// <summary>
		/// Connector delegate for cleanup, cached on first request.
		/// </summary>
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cleanup);
			return cb_cleanup;
		}

		/// <summary>
		/// Sends a Java call of cleanup to the managed Cleanup, so a subclass override runs.
		/// </summary>
		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java cleanup method. The managed wrapper is not disposed by this call; it
		/// stays usable as a Java.Lang.Object until disposed separately.
		/// </summary>
		[Register ("cleanup", "()V", "GetCleanupHandler")]
		public virtual unsafe void Cleanup ()
		{
			const string __id = "cleanup.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_hybridFocusModeSwitch;

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for hybridFocusModeSwitch.
		/// </summary>
		static Delegate GetHybridFocusModeSwitchHandler ()
		{
			if (cb_hybridFocusModeSwitch == null)
				cb_hybridFocusModeSwitch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HybridFocusModeSwitch);
			return cb_hybridFocusModeSwitch;
		}

		/// <summary>
		/// Java-to-managed path for hybridFocusModeSwitch.
		/// </summary>
		static void n_HybridFocusModeSwitch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HybridFocusModeSwitch ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java hybridFocusModeSwitch with no arguments and no result; any change it
		/// makes is visible through members such as IsFocusing.
		/// </summary>
		[Register ("hybridFocusModeSwitch", "()V", "GetHybridFocusModeSwitchHandler")]
		public virtual unsafe void HybridFocusModeSwitch ()
		{
			const string __id = "hybridFocusModeSwitch.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_init;

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java init, built once and kept in cb_init.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Routes Java's call of init to the managed Init.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java init. Like every call here, it runs on the calling thread and blocks until
		/// the Java method returns; the JNI call itself does not switch threads.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_initCameraSync;

#pragma warning disable 0169
		/// <summary>
		/// Connector for initCameraSync, created once on demand.
		/// </summary>
		static Delegate GetInitCameraSyncHandler ()
		{
			if (cb_initCameraSync == null)
				cb_initCameraSync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitCameraSync);
			return cb_initCameraSync;
		}

		/// <summary>
		/// Java-to-managed path for initCameraSync.
		/// </summary>
		static void n_InitCameraSync (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitCameraSync ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java initCameraSync. It is a separate JNI method from init, with its own id and
		/// connector, so overriding one does not affect the other.
		/// </summary>
		[Register ("initCameraSync", "()V", "GetInitCameraSyncHandler")]
		public virtual unsafe void InitCameraSync ()
		{
			const string __id = "initCameraSync.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The field name encodes the JNI parameter types (boolean, android.hardware.Camera), which
		/// keeps it apart from delegates for other onAutoFocus signatures.
		/// </summary>
		static Delegate cb_onAutoFocus_ZLandroid_hardware_Camera_;

#pragma warning disable 0169
		/// <summary>
		/// The Action type lists JNI environment, target, the focus flag and the camera reference,
		/// in the order Java passes them.
		/// </summary>
		static Delegate GetOnAutoFocus_ZLandroid_hardware_Camera_Handler ()
		{
			if (cb_onAutoFocus_ZLandroid_hardware_Camera_ == null)
				cb_onAutoFocus_ZLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnAutoFocus_ZLandroid_hardware_Camera_);
			return cb_onAutoFocus_ZLandroid_hardware_Camera_;
		}

		/// <summary>
		/// Called when the Android camera delivers an autofocus result to an instance backed by a
		/// managed subclass. p0 is the success flag from IAutoFocusCallback. native_p1 is wrapped
		/// without taking ownership, since the JNI caller still owns that reference.
		/// </summary>
		static void n_OnAutoFocus_ZLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAutoFocus (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements IAutoFocusCallback by forwarding both arguments to the Java onAutoFocus; a
		/// null camera becomes IntPtr.Zero, which Java sees as null. The argument array is stack
		/// memory that lives only for this call, which is why the method is unsafe.
		/// </summary>
		[Register ("onAutoFocus", "(ZLandroid/hardware/Camera;)V", "GetOnAutoFocus_ZLandroid_hardware_Camera_Handler")]
		public virtual unsafe void OnAutoFocus (bool p0, global::Android.Hardware.Camera p1)
		{
			const string __id = "onAutoFocus.(ZLandroid/hardware/Camera;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Slot order must follow the signature (ZLandroid/hardware/Camera;)V: the boolean
				// first, then the camera.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the camera wrapper alive until the call returns, so its handle stays valid
				// while Java is using it, even when p1 has no later use in this method.
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_onEvent_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_;

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the onEvent overload that takes a PelveLixAnalyzerResult. Each
		/// overload has its own field, because one shared delegate could not serve different
		/// parameter types.
		/// </summary>
		static Delegate GetOnEvent_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_ == null)
				cb_onEvent_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_);
			return cb_onEvent_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_;
		}

		/// <summary>
		/// Wraps the incoming result without taking its reference and calls OnEvent. Since p0 is
		/// typed PelveLixAnalyzerResult, C# overload resolution picks the matching managed
		/// overload.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// OnEvent overloads differ only by parameter type. Each has its own JNI signature,
		/// delegate field and handler, so Java's choice of overload carries through to the same
		/// managed overload.
		/// </summary>
		[Register ("onEvent", "(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;)V", "GetOnEvent_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult p0)
		{
			const string __id = "onEvent.(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onEvent_Lcom_brivomex_pelvelix_events_AutoFocusOnceEvent_;

#pragma warning disable 0169
		/// <summary>
		/// Connector cache for the AutoFocusOnceEvent overload of onEvent.
		/// </summary>
		static Delegate GetOnEvent_Lcom_brivomex_pelvelix_events_AutoFocusOnceEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_pelvelix_events_AutoFocusOnceEvent_ == null)
				cb_onEvent_Lcom_brivomex_pelvelix_events_AutoFocusOnceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Lcom_brivomex_pelvelix_events_AutoFocusOnceEvent_);
			return cb_onEvent_Lcom_brivomex_pelvelix_events_AutoFocusOnceEvent_;
		}

		/// <summary>
		/// Routes an AutoFocusOnceEvent from Java to the matching managed overload, leaving
		/// reference ownership with the caller.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_pelvelix_events_AutoFocusOnceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Events.AutoFocusOnceEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Events.AutoFocusOnceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes an AutoFocusOnceEvent to Java onEvent; a null event reaches Java as null.
		/// </summary>
		[Register ("onEvent", "(Lcom/brivomex/pelvelix/events/AutoFocusOnceEvent;)V", "GetOnEvent_Lcom_brivomex_pelvelix_events_AutoFocusOnceEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Pelvelix.Events.AutoFocusOnceEvent p0)
		{
			const string __id = "onEvent.(Lcom/brivomex/pelvelix/events/AutoFocusOnceEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_;

#pragma warning disable 0169
		/// <summary>
		/// Connector cache for the OnCapturedFrameEvent overload.
		/// </summary>
		static Delegate GetOnEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_ == null)
				cb_onEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_);
			return cb_onEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_;
		}

		/// <summary>
		/// Forwards an OnCapturedFrameEvent from Java to the managed overload of the same parameter
		/// type.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Events.OnCapturedFrameEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Events.OnCapturedFrameEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an OnCapturedFrameEvent to Java. The wrapper is kept alive through the call by the
		/// finally block.
		/// </summary>
		[Register ("onEvent", "(Lcom/brivomex/pelvelix/events/OnCapturedFrameEvent;)V", "GetOnEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Pelvelix.Events.OnCapturedFrameEvent p0)
		{
			const string __id = "onEvent.(Lcom/brivomex/pelvelix/events/OnCapturedFrameEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onEvent_Lcom_brivomex_pelvelix_events_TorchStateEvent_;

#pragma warning disable 0169
		/// <summary>
		/// Connector cache for the TorchStateEvent overload.
		/// </summary>
		static Delegate GetOnEvent_Lcom_brivomex_pelvelix_events_TorchStateEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_pelvelix_events_TorchStateEvent_ == null)
				cb_onEvent_Lcom_brivomex_pelvelix_events_TorchStateEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Lcom_brivomex_pelvelix_events_TorchStateEvent_);
			return cb_onEvent_Lcom_brivomex_pelvelix_events_TorchStateEvent_;
		}

		/// <summary>
		/// Java-to-managed path for a TorchStateEvent, resolved to the TorchStateEvent overload by
		/// p0's type.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_pelvelix_events_TorchStateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Events.TorchStateEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Events.TorchStateEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delivers a TorchStateEvent to Java onEvent; any effect on TorchState depends on the Java
		/// handler.
		/// </summary>
		[Register ("onEvent", "(Lcom/brivomex/pelvelix/events/TorchStateEvent;)V", "GetOnEvent_Lcom_brivomex_pelvelix_events_TorchStateEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Pelvelix.Events.TorchStateEvent p0)
		{
			const string __id = "onEvent.(Lcom/brivomex/pelvelix/events/TorchStateEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onRotate;

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onRotate.
		/// </summary>
		static Delegate GetOnRotateHandler ()
		{
			if (cb_onRotate == null)
				cb_onRotate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRotate);
			return cb_onRotate;
		}

		/// <summary>
		/// Runs the managed OnRotate when Java calls onRotate on a managed-subclass instance.
		/// </summary>
		static void n_OnRotate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRotate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java onRotate with no arguments. It passes no orientation value, so whatever the
		/// Java side needs must already be in its own state.
		/// </summary>
		[Register ("onRotate", "()V", "GetOnRotateHandler")]
		public virtual unsafe void OnRotate ()
		{
			const string __id = "onRotate.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_receivedGoodFrame;

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for receivedGoodFrame.
		/// </summary>
		static Delegate GetReceivedGoodFrameHandler ()
		{
			if (cb_receivedGoodFrame == null)
				cb_receivedGoodFrame = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReceivedGoodFrame);
			return cb_receivedGoodFrame;
		}

		/// <summary>
		/// Java-to-managed path for receivedGoodFrame.
		/// </summary>
		static void n_ReceivedGoodFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReceivedGoodFrame ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java receivedGoodFrame; it takes no frame data, so it only signals that a frame
		/// was received.
		/// </summary>
		[Register ("receivedGoodFrame", "()V", "GetReceivedGoodFrameHandler")]
		public virtual unsafe void ReceivedGoodFrame ()
		{
			const string __id = "receivedGoodFrame.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setCancelCamera;

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for setCancelCamera.
		/// </summary>
		static Delegate GetSetCancelCameraHandler ()
		{
			if (cb_setCancelCamera == null)
				cb_setCancelCamera = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetCancelCamera);
			return cb_setCancelCamera;
		}

		/// <summary>
		/// Routes Java's setCancelCamera to the managed method.
		/// </summary>
		static void n_SetCancelCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCancelCamera ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java setCancelCamera. Despite the set prefix it takes no value; what changes is
		/// decided in Java.
		/// </summary>
		[Register ("setCancelCamera", "()V", "GetSetCancelCameraHandler")]
		public virtual unsafe void SetCancelCamera ()
		{
			const string __id = "setCancelCamera.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setFocusMode_I;

#pragma warning disable 0169
		/// <summary>
		/// Connector for the int overload of setFocusMode. The _I suffix keeps it apart from the
		/// String overload's field below.
		/// </summary>
		static Delegate GetSetFocusMode_IHandler ()
		{
			if (cb_setFocusMode_I == null)
				cb_setFocusMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFocusMode_I);
			return cb_setFocusMode_I;
		}

		/// <summary>
		/// The int arrives from Java unchanged and goes to the managed int overload.
		/// </summary>
		static void n_SetFocusMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFocusMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer overload of setFocusMode, matched by signature (I)V. p0 is passed as is, with no
		/// range check here, so its meaning and validation rest with Java. Unlike the string
		/// overload, it returns nothing.
		/// </summary>
		[Register ("setFocusMode", "(I)V", "GetSetFocusMode_IHandler")]
		public virtual unsafe void SetFocusMode (int p0)
		{
			const string __id = "setFocusMode.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setFocusMode_Ljava_lang_String_;

#pragma warning disable 0169
		/// <summary>
		/// Connector for the String overload; the Func returns bool because this overload returns a
		/// Java boolean.
		/// </summary>
		static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFocusMode_Ljava_lang_String_ == null)
				cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetFocusMode_Ljava_lang_String_);
			return cb_setFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a managed string and returns the managed overload's bool to
		/// Java.
		/// </summary>
		static bool n_SetFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads native_p0 without taking ownership of the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetFocusMode (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 to the Java setFocusMode(String) and returns its boolean result. The Java
		/// string made for the call is deleted in finally, whether the call returns or throws.
		/// </summary>
		[Register ("setFocusMode", "(Ljava/lang/String;)Z", "GetSetFocusMode_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetFocusMode (string p0)
		{
			const string __id = "setFocusMode.(Ljava/lang/String;)Z";
			// NewString makes a local reference that this method owns, which is why the finally
			// block must delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setMiscParameters;

#pragma warning disable 0169
		/// <summary>
		/// Connector for setMiscParameters; it returns bool.
		/// </summary>
		static Delegate GetSetMiscParametersHandler ()
		{
			if (cb_setMiscParameters == null)
				cb_setMiscParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SetMiscParameters);
			return cb_setMiscParameters;
		}

		/// <summary>
		/// Java-to-managed path; the managed override's bool becomes the Java boolean result.
		/// </summary>
		static bool n_SetMiscParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetMiscParameters ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java setMiscParameters and returns its boolean unchanged.
		/// </summary>
		[Register ("setMiscParameters", "()Z", "GetSetMiscParametersHandler")]
		public virtual unsafe bool SetMiscParameters ()
		{
			const string __id = "setMiscParameters.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;

#pragma warning disable 0169
		/// <summary>
		/// Connector for setPreviewDisplay, taking a SurfaceHolder reference and returning bool.
		/// </summary>
		static Delegate GetSetPreviewDisplay_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ == null)
				cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetPreviewDisplay_Landroid_view_SurfaceHolder_);
			return cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;
		}

		/// <summary>
		/// Wraps the incoming SurfaceHolder as the ISurfaceHolder interface without taking
		/// ownership, then returns the managed override's result.
		/// </summary>
		static bool n_SetPreviewDisplay_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ISurfaceHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetPreviewDisplay (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands an ISurfaceHolder to Java and returns Java's boolean. Because the parameter is an
		/// interface, it is cast to Java.Lang.Object to reach its handle. A non-null holder must
		/// therefore be a Java-backed object, or the cast throws InvalidCastException.
		/// </summary>
		[Register ("setPreviewDisplay", "(Landroid/view/SurfaceHolder;)Z", "GetSetPreviewDisplay_Landroid_view_SurfaceHolder_Handler")]
		public virtual unsafe bool SetPreviewDisplay (global::Android.Views.ISurfaceHolder p0)
		{
			const string __id = "setPreviewDisplay.(Landroid/view/SurfaceHolder;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the holder wrapper alive until Java has returned from the call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setSupportedSizes_II;

#pragma warning disable 0169
		/// <summary>
		/// Connector for setSupportedSizes; the two ints follow the JNI environment and target in
		/// the Action type.
		/// </summary>
		static Delegate GetSetSupportedSizes_IIHandler ()
		{
			if (cb_setSupportedSizes_II == null)
				cb_setSupportedSizes_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetSupportedSizes_II);
			return cb_setSupportedSizes_II;
		}

		/// <summary>
		/// Passes both ints through in the same order Java sent them.
		/// </summary>
		static void n_SetSupportedSizes_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSupportedSizes (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 then p1, matching (II)V. Both are ints, so swapping them on the C# side would
		/// not be caught and Java would receive them reversed.
		/// </summary>
		[Register ("setSupportedSizes", "(II)V", "GetSetSupportedSizes_IIHandler")]
		public virtual unsafe void SetSupportedSizes (int p0, int p1)
		{
			const string __id = "setSupportedSizes.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTorchSetting;

#pragma warning disable 0169
		/// <summary>
		/// Connector for setTorchSetting.
		/// </summary>
		static Delegate GetSetTorchSettingHandler ()
		{
			if (cb_setTorchSetting == null)
				cb_setTorchSetting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SetTorchSetting);
			return cb_setTorchSetting;
		}

		/// <summary>
		/// Java-to-managed path; the managed bool is returned to Java.
		/// </summary>
		static bool n_SetTorchSetting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetTorchSetting ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java setTorchSetting and returns its boolean result unchanged.
		/// </summary>
		[Register ("setTorchSetting", "()Z", "GetSetTorchSettingHandler")]
		public virtual unsafe bool SetTorchSetting ()
		{
			const string __id = "setTorchSetting.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setTorchState_ZZ;

#pragma warning disable 0169
		/// <summary>
		/// Connector for setTorchState, which takes two booleans.
		/// </summary>
		static Delegate GetSetTorchState_ZZHandler ()
		{
			if (cb_setTorchState_ZZ == null)
				cb_setTorchState_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetTorchState_ZZ);
			return cb_setTorchState_ZZ;
		}

		/// <summary>
		/// Forwards both Java booleans in order to the managed SetTorchState.
		/// </summary>
		static void n_SetTorchState_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTorchState (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends two flags to Java setTorchState in slot order p0, p1 under signature (ZZ)V. Their
		/// meaning is defined by Java, and TorchState can be read afterwards to see the result.
		/// </summary>
		[Register ("setTorchState", "(ZZ)V", "GetSetTorchState_ZZHandler")]
		public virtual unsafe void SetTorchState (bool p0, bool p1)
		{
			const string __id = "setTorchState.(ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_startAutoFocusRepeat_I;

#pragma warning disable 0169
		/// <summary>
		/// Connector for startAutoFocusRepeat, which takes one int.
		/// </summary>
		static Delegate GetStartAutoFocusRepeat_IHandler ()
		{
			if (cb_startAutoFocusRepeat_I == null)
				cb_startAutoFocusRepeat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartAutoFocusRepeat_I);
			return cb_startAutoFocusRepeat_I;
		}

		/// <summary>
		/// Java-to-managed path for startAutoFocusRepeat; the int is passed through unchanged.
		/// </summary>
		static void n_StartAutoFocusRepeat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartAutoFocusRepeat (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java startAutoFocusRepeat with p0 unchanged, with no range check on this side.
		/// </summary>
		[Register ("startAutoFocusRepeat", "(I)V", "GetStartAutoFocusRepeat_IHandler")]
		public virtual unsafe void StartAutoFocusRepeat (int p0)
		{
			const string __id = "startAutoFocusRepeat.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_startPelveLixControlledAutoFocus;

#pragma warning disable 0169
		/// <summary>
		/// Connector for startPelveLixControlledAutoFocus.
		/// </summary>
		static Delegate GetStartPelveLixControlledAutoFocusHandler ()
		{
			if (cb_startPelveLixControlledAutoFocus == null)
				cb_startPelveLixControlledAutoFocus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPelveLixControlledAutoFocus);
			return cb_startPelveLixControlledAutoFocus;
		}

		/// <summary>
		/// Runs the managed override when Java calls startPelveLixControlledAutoFocus.
		/// </summary>
		static void n_StartPelveLixControlledAutoFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPelveLixControlledAutoFocus ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts Java's controlled autofocus; progress is visible through IsFocusing and the
		/// OnAutoFocus callback.
		/// </summary>
		[Register ("startPelveLixControlledAutoFocus", "()V", "GetStartPelveLixControlledAutoFocusHandler")]
		public virtual unsafe void StartPelveLixControlledAutoFocus ()
		{
			const string __id = "startPelveLixControlledAutoFocus.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_startPelveLixFocusTimers;

#pragma warning disable 0169
		/// <summary>
		/// Connector for startPelveLixFocusTimers.
		/// </summary>
		static Delegate GetStartPelveLixFocusTimersHandler ()
		{
			if (cb_startPelveLixFocusTimers == null)
				cb_startPelveLixFocusTimers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPelveLixFocusTimers);
			return cb_startPelveLixFocusTimers;
		}

		/// <summary>
		/// Java-to-managed path for startPelveLixFocusTimers.
		/// </summary>
		static void n_StartPelveLixFocusTimers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPelveLixFocusTimers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java startPelveLixFocusTimers; any timers it starts live on the Java side.
		/// </summary>
		[Register ("startPelveLixFocusTimers", "()V", "GetStartPelveLixFocusTimersHandler")]
		public virtual unsafe void StartPelveLixFocusTimers ()
		{
			const string __id = "startPelveLixFocusTimers.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_switchCaptureMode_I;

#pragma warning disable 0169
		/// <summary>
		/// Connector for switchCaptureMode with one int.
		/// </summary>
		static Delegate GetSwitchCaptureMode_IHandler ()
		{
			if (cb_switchCaptureMode_I == null)
				cb_switchCaptureMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SwitchCaptureMode_I);
			return cb_switchCaptureMode_I;
		}

		/// <summary>
		/// Forwards the int mode from Java to the managed SwitchCaptureMode.
		/// </summary>
		static void n_SwitchCaptureMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchCaptureMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java switchCaptureMode with p0 as given; compare UpdateCaptureModeState, a
		/// separate Java method with the same (I)V shape.
		/// </summary>
		[Register ("switchCaptureMode", "(I)V", "GetSwitchCaptureMode_IHandler")]
		public virtual unsafe void SwitchCaptureMode (int p0)
		{
			const string __id = "switchCaptureMode.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_turnOffTorchInTooMuchLight;

#pragma warning disable 0169
		/// <summary>
		/// Connector for turnOffTorchInTooMuchLight.
		/// </summary>
		static Delegate GetTurnOffTorchInTooMuchLightHandler ()
		{
			if (cb_turnOffTorchInTooMuchLight == null)
				cb_turnOffTorchInTooMuchLight = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TurnOffTorchInTooMuchLight);
			return cb_turnOffTorchInTooMuchLight;
		}

		/// <summary>
		/// Java-to-managed path for turnOffTorchInTooMuchLight.
		/// </summary>
		static void n_TurnOffTorchInTooMuchLight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TurnOffTorchInTooMuchLight ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java turnOffTorchInTooMuchLight with no arguments; the light reading it uses is
		/// held in Java state.
		/// </summary>
		[Register ("turnOffTorchInTooMuchLight", "()V", "GetTurnOffTorchInTooMuchLightHandler")]
		public virtual unsafe void TurnOffTorchInTooMuchLight ()
		{
			const string __id = "turnOffTorchInTooMuchLight.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_turnOnTorchInLowLight;

#pragma warning disable 0169
		/// <summary>
		/// Connector for turnOnTorchInLowLight.
		/// </summary>
		static Delegate GetTurnOnTorchInLowLightHandler ()
		{
			if (cb_turnOnTorchInLowLight == null)
				cb_turnOnTorchInLowLight = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TurnOnTorchInLowLight);
			return cb_turnOnTorchInLowLight;
		}

		/// <summary>
		/// Java-to-managed path for turnOnTorchInLowLight.
		/// </summary>
		static void n_TurnOnTorchInLowLight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TurnOnTorchInLowLight ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java turnOnTorchInLowLight, the counterpart of TurnOffTorchInTooMuchLight.
		/// </summary>
		[Register ("turnOnTorchInLowLight", "()V", "GetTurnOnTorchInLowLightHandler")]
		public virtual unsafe void TurnOnTorchInLowLight ()
		{
			const string __id = "turnOnTorchInLowLight.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_updateCaptureModeState_I;

#pragma warning disable 0169
		/// <summary>
		/// Connector for updateCaptureModeState with one int.
		/// </summary>
		static Delegate GetUpdateCaptureModeState_IHandler ()
		{
			if (cb_updateCaptureModeState_I == null)
				cb_updateCaptureModeState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateCaptureModeState_I);
			return cb_updateCaptureModeState_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed UpdateCaptureModeState.
		/// </summary>
		static void n_UpdateCaptureModeState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Camera.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Camera.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCaptureModeState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java updateCaptureModeState with p0 unchanged; being a different JNI method from
		/// switchCaptureMode, it has its own id and connector.
		/// </summary>
		[Register ("updateCaptureModeState", "(I)V", "GetUpdateCaptureModeState_IHandler")]
		public virtual unsafe void UpdateCaptureModeState (int p0)
		{
			const string __id = "updateCaptureModeState.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Shared JNI lookup table behind every field, method and class access above; it holds the
		/// Java class name and the managed type. The class name must match the Register attribute
		/// on the type, or lookups resolve against a different Java class. It is a static readonly
		/// field, so it is initialized once before its first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/camera/CameraManager", typeof (CameraManager));
	}
}
