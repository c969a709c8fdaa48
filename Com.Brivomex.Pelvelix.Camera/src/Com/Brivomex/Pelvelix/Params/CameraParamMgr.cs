/*
 * Exposes the Java class com/brivomex/pelvelix/params/CameraParamMgr, which is constructed from an
 * org.json JSONObject, as a .NET subclass of BaseParamMgr. Each instance member forwards to a Java
 * method through _members, identified by a "name.(signature)" key, and converts the JNI result:
 * int and bool values come back directly, strings are copied into .NET strings, and objects are
 * wrapped in peers. Each virtual member also has a cached static handler and an n_ callback, named
 * in its Register attribute. When a managed subclass overrides that member, Java calls reach the
 * override through them. The two static methods only call out to Java and have no callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/CameraParamMgr", DoNotGenerateAcw=true)]
	public class CameraParamMgr : global::Com.Brivomex.Pelvelix.Params.BaseParamMgr {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getAllowScreenshots' and count(parameter)=0]"
		public virtual unsafe int AllowScreenshots {
			// The third Register argument names the static handler further down. That handler
			// builds the Java-to-.NET callback through which an override of this getter is reached
			// from Java.
			[Register ("getAllowScreenshots", "()I", "GetGetAllowScreenshotsHandler")]
			get {
				// Method key made of the Java name, a dot, then the JNI signature; "()I" means no
				// arguments and a Java int result, which maps to a 32-bit C# int.
				const string __id = "getAllowScreenshots.()I";
				try {
					// For an instance whose runtime type is this class, the call dispatches
					// virtually in Java. For a managed subclass it is made non-virtually, because
					// the subclass override has already run in .NET.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getAutoFocusMode' and count(parameter)=0]"
		public virtual unsafe int AutoFocusMode {
			[Register ("getAutoFocusMode", "()I", "GetGetAutoFocusModeHandler")]
			get {
				const string __id = "getAutoFocusMode.()I";
				try {
					// The Java int is returned as it is; this getter does no range check and no
					// mapping to named codes.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getCaptureMode' and count(parameter)=0]"
		public virtual unsafe int CaptureMode {
			// Only this property has both accessors bound: the getter maps to getCaptureMode and
			// the setter to setCaptureMode.
			[Register ("getCaptureMode", "()I", "GetGetCaptureModeHandler")]
			get {
				const string __id = "getCaptureMode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// The setter has its own signature "(I)V" (one int, no result) and its own callback
			// handler.
			[Register ("setCaptureMode", "(I)V", "GetSetCaptureMode_IHandler")]
			set {
				const string __id = "setCaptureMode.(I)V";
				try {
					// One-slot argument buffer on the stack, valid only for this call. The value
					// is passed to Java as an int without any check.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getForcedAutoFocusDelay' and count(parameter)=0]"
		public virtual unsafe int ForcedAutoFocusDelay {
			// Read-only here: only getForcedAutoFocusDelay is bound, so this value cannot be set
			// through the property.
			[Register ("getForcedAutoFocusDelay", "()I", "GetGetForcedAutoFocusDelayHandler")]
			get {
				const string __id = "getForcedAutoFocusDelay.()I";
				try {
					// Returned without conversion, in whatever unit the Java getter uses.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getImageInjectionParams' and count(parameter)=0]"
		public virtual unsafe global::Com.Brivomex.Pelvelix.Params.FrameLoaderParameters ImageInjectionParams {
			[Register ("getImageInjectionParams", "()Lcom/brivomex/pelvelix/params/FrameLoaderParameters;", "GetGetImageInjectionParamsHandler")]
			get {
				const string __id = "getImageInjectionParams.()Lcom/brivomex/pelvelix/params/FrameLoaderParameters;";
				try {
					// Returns a JNI local reference, or a null reference when the Java getter
					// returns null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the lookup take over and release the local reference.
					// An existing peer for the same Java object is reused, and a zero handle
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.FrameLoaderParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='isCurrentModeVideo' and count(parameter)=0]"
		public virtual unsafe bool IsCurrentModeVideo {
			[Register ("isCurrentModeVideo", "()Z", "GetIsCurrentModeVideoHandler")]
			get {
				const string __id = "isCurrentModeVideo.()Z";
				try {
					// "()Z" is a Java boolean, which arrives here as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getMDVersion' and count(parameter)=0]"
		public virtual unsafe string MDVersion {
			[Register ("getMDVersion", "()Ljava/lang/String;", "GetGetMDVersionHandler")]
			get {
				const string __id = "getMDVersion.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and frees the local
					// reference; a null Java result becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getMIPVersion' and count(parameter)=0]"
		public virtual unsafe string MIPVersion {
			[Register ("getMIPVersion", "()Ljava/lang/String;", "GetGetMIPVersionHandler")]
			get {
				const string __id = "getMIPVersion.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same conversion as MDVersion, but for the separate Java getter
					// getMIPVersion.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getTorchMode' and count(parameter)=0]"
		public virtual unsafe int TorchMode {
			[Register ("getTorchMode", "()I", "GetGetTorchModeHandler")]
			get {
				const string __id = "getTorchMode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getUseFrontCamera' and count(parameter)=0]"
		public virtual unsafe int UseFrontCamera {
			// Exposed as an int, matching the Java "()I" signature, and not as a bool.
			[Register ("getUseFrontCamera", "()I", "GetGetUseFrontCameraHandler")]
			get {
				const string __id = "getUseFrontCamera.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/constructor[@name='CameraParamMgr' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe CameraParamMgr (global::Org.Json.JSONObject p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, a Java object is already attached to this wrapper, so
			// none is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference; otherwise the JSONObject's
				// current handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creates the Java object for the runtime type and hands p0 to the constructor
				// with signature "(Lorg/json/JSONObject;)V".
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				// Takes ownership of the returned local reference as this wrapper's handle before
				// construction finishes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Must use the same signature and the same argument buffer as the start call.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps p0 reachable until both JNI calls are done, so its handle held in __args
				// stays valid throughout.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The static field initializer runs before any member of this class uses _members, so the
		/// properties above can rely on it even though they appear earlier in the file.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/pelvelix/params/CameraParamMgr", typeof (CameraParamMgr));
		/// <summary>
		/// Hides the class_ref inherited through BaseParamMgr, so code written against this type
		/// gets this Java class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's peer table for its JNI calls.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this class for the choice between virtual and
		/// non-virtual calls made through _members.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object and passes the reference and the ownership rule to
		/// BaseParamMgr unchanged.
		/// </summary>
		protected CameraParamMgr (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate. It is created on the first request to the handler below and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getAllowScreenshots;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the getAllowScreenshots Register attribute. The runtime asks for it
		/// when it connects that Java method to a managed subclass.
		/// </summary>
		static Delegate GetGetAllowScreenshotsHandler ()
		{
			if (cb_getAllowScreenshots == null)
				cb_getAllowScreenshots = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAllowScreenshots);
			return cb_getAllowScreenshots;
		}

		/// <summary>
		/// Entry point called from Java. jnienv is the JNI environment and native__this the Java
		/// object being queried.
		/// </summary>
		static int n_GetAllowScreenshots (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the lookup returns
			// the existing .NET peer for that object.
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override supplies the value Java receives.
			return __this.AllowScreenshots;
		}
#pragma warning restore 0169

		static Delegate cb_getAutoFocusMode;
#pragma warning disable 0169
		static Delegate GetGetAutoFocusModeHandler ()
		{
			if (cb_getAutoFocusMode == null)
				cb_getAutoFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAutoFocusMode);
			return cb_getAutoFocusMode;
		}

		static int n_GetAutoFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual AutoFocusMode property, so an override answers the Java call.
			return __this.AutoFocusMode;
		}
#pragma warning restore 0169

		static Delegate cb_getCaptureMode;
#pragma warning disable 0169
		static Delegate GetGetCaptureModeHandler ()
		{
			if (cb_getCaptureMode == null)
				cb_getCaptureMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCaptureMode);
			return cb_getCaptureMode;
		}

		static int n_GetCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value from the managed getter, possibly overridden, goes back to Java unchanged.
			return __this.CaptureMode;
		}
#pragma warning restore 0169

		static Delegate cb_setCaptureMode_I;
#pragma warning disable 0169
		static Delegate GetSetCaptureMode_IHandler ()
		{
			if (cb_setCaptureMode_I == null)
				cb_setCaptureMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCaptureMode_I);
			return cb_setCaptureMode_I;
		}

		/// <summary>
		/// p0 is the int Java passed to setCaptureMode.
		/// </summary>
		static void n_SetCaptureMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property runs a subclass's setter override, if any, with
			// Java's value.
			__this.CaptureMode = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getForcedAutoFocusDelay;
#pragma warning disable 0169
		static Delegate GetGetForcedAutoFocusDelayHandler ()
		{
			if (cb_getForcedAutoFocusDelay == null)
				cb_getForcedAutoFocusDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetForcedAutoFocusDelay);
			return cb_getForcedAutoFocusDelay;
		}

		static int n_GetForcedAutoFocusDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The delay reaches Java exactly as the managed getter returns it.
			return __this.ForcedAutoFocusDelay;
		}
#pragma warning restore 0169

		static Delegate cb_getImageInjectionParams;
#pragma warning disable 0169
		static Delegate GetGetImageInjectionParamsHandler ()
		{
			if (cb_getImageInjectionParams == null)
				cb_getImageInjectionParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageInjectionParams);
			return cb_getImageInjectionParams;
		}

		/// <summary>
		/// Returns an object reference to Java, so the result is an IntPtr handle rather than a
		/// managed object.
		/// </summary>
		static IntPtr n_GetImageInjectionParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned peer, or a zero
			// handle when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.ImageInjectionParams);
		}
#pragma warning restore 0169

		static Delegate cb_isCurrentModeVideo;
#pragma warning disable 0169
		static Delegate GetIsCurrentModeVideoHandler ()
		{
			if (cb_isCurrentModeVideo == null)
				cb_isCurrentModeVideo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentModeVideo);
			return cb_isCurrentModeVideo;
		}

		static bool n_IsCurrentModeVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the managed bool as its boolean result.
			return __this.IsCurrentModeVideo;
		}
#pragma warning restore 0169

		static Delegate cb_getMDVersion;
#pragma warning disable 0169
		static Delegate GetGetMDVersionHandler ()
		{
			if (cb_getMDVersion == null)
				cb_getMDVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMDVersion);
			return cb_getMDVersion;
		}

		static IntPtr n_GetMDVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed result and returns its local
			// reference; a null string becomes a zero handle.
			return JNIEnv.NewString (__this.MDVersion);
		}
#pragma warning restore 0169

		static Delegate cb_getMIPVersion;
#pragma warning disable 0169
		static Delegate GetGetMIPVersionHandler ()
		{
			if (cb_getMIPVersion == null)
				cb_getMIPVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMIPVersion);
			return cb_getMIPVersion;
		}

		static IntPtr n_GetMIPVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string conversion as the MDVersion callback, applied to MIPVersion.
			return JNIEnv.NewString (__this.MIPVersion);
		}
#pragma warning restore 0169

		static Delegate cb_getTorchMode;
#pragma warning disable 0169
		static Delegate GetGetTorchModeHandler ()
		{
			if (cb_getTorchMode == null)
				cb_getTorchMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTorchMode);
			return cb_getTorchMode;
		}

		static int n_GetTorchMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The torch value goes back to Java unchanged.
			return __this.TorchMode;
		}
#pragma warning restore 0169

		static Delegate cb_getUseFrontCamera;
#pragma warning disable 0169
		static Delegate GetGetUseFrontCameraHandler ()
		{
			if (cb_getUseFrontCamera == null)
				cb_getUseFrontCamera = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUseFrontCamera);
			return cb_getUseFrontCamera;
		}

		static int n_GetUseFrontCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is returned as is, with no conversion to or from a boolean.
			return __this.UseFrontCamera;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getDefaultIntThreshold' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultIntThreshold", "(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)I", "")]
		public static unsafe int GetDefaultIntThreshold (string p0, global::Com.Brivomex.Pelvelix.Params.DocType p1)
		{
			// NewString creates a local reference that this method owns and must free; a null p0
			// becomes a zero handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null DocType is passed to Java as a null reference.
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				try {
					// Static Java call with no instance. The empty third Register argument means
					// there is no callback handler, so this method cannot be overridden from .NET.
					var __rm = _members.StaticMethods.InvokeInt32Method ("getDefaultIntThreshold.(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)I", __args);
					return __rm;
				} finally {
				}
			} finally {
				// The string reference is freed even if the Java call throws, and p1 stays
				// reachable until the call has ended.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getDefaultParameters' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultParameters", "(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetDefaultParameters (global::Com.Brivomex.Pelvelix.Params.DocType p0)
		{
			// The argument buffer is filled before the try block, because only p0 needs keeping
			// alive afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultParameters.(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;", __args);
				// Wraps the returned JSONObject and takes over its local reference; a null result
				// from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getmAllowScreenshots;
#pragma warning disable 0169
		static Delegate GetGetmAllowScreenshotsHandler ()
		{
			if (cb_getmAllowScreenshots == null)
				cb_getmAllowScreenshots = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmAllowScreenshots);
			return cb_getmAllowScreenshots;
		}

		static int n_GetmAllowScreenshots (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override answers the Java call.
			return __this.GetmAllowScreenshots ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getmAllowScreenshots' and count(parameter)=0]"
		[Register ("getmAllowScreenshots", "()I", "GetGetmAllowScreenshotsHandler")]
		public virtual unsafe int GetmAllowScreenshots ()
		{
			// Bound to getmAllowScreenshots, a separate Java method from getAllowScreenshots
			// behind the AllowScreenshots property. This code does not assume the two return the
			// same value.
			const string __id = "getmAllowScreenshots.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getmCaptureMode;
#pragma warning disable 0169
		static Delegate GetGetmCaptureModeHandler ()
		{
			if (cb_getmCaptureMode == null)
				cb_getmCaptureMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmCaptureMode);
			return cb_getmCaptureMode;
		}

		static int n_GetmCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the virtual GetmCaptureMode, so an override is used.
			return __this.GetmCaptureMode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getmCaptureMode' and count(parameter)=0]"
		[Register ("getmCaptureMode", "()I", "GetGetmCaptureModeHandler")]
		public virtual unsafe int GetmCaptureMode ()
		{
			// Only a getter is bound for this value. The only setter in this class is
			// setCaptureMode, behind the CaptureMode property.
			const string __id = "getmCaptureMode.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getmFocusMode;
#pragma warning disable 0169
		static Delegate GetGetmFocusModeHandler ()
		{
			if (cb_getmFocusMode == null)
				cb_getmFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmFocusMode);
			return cb_getmFocusMode;
		}

		static int n_GetmFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the virtual GetmFocusMode.
			return __this.GetmFocusMode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getmFocusMode' and count(parameter)=0]"
		[Register ("getmFocusMode", "()I", "GetGetmFocusModeHandler")]
		public virtual unsafe int GetmFocusMode ()
		{
			// Calls getmFocusMode. This is a different Java method from getAutoFocusMode behind
			// the AutoFocusMode property.
			const string __id = "getmFocusMode.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getmPelveLixForcedFocusDelay;
#pragma warning disable 0169
		static Delegate GetGetmPelveLixForcedFocusDelayHandler ()
		{
			if (cb_getmPelveLixForcedFocusDelay == null)
				cb_getmPelveLixForcedFocusDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmPelveLixForcedFocusDelay);
			return cb_getmPelveLixForcedFocusDelay;
		}

		static int n_GetmPelveLixForcedFocusDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the virtual GetmPelveLixForcedFocusDelay.
			return __this.GetmPelveLixForcedFocusDelay ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getmPelveLixForcedFocusDelay' and count(parameter)=0]"
		[Register ("getmPelveLixForcedFocusDelay", "()I", "GetGetmPelveLixForcedFocusDelayHandler")]
		public virtual unsafe int GetmPelveLixForcedFocusDelay ()
		{
			// Calls getmPelveLixForcedFocusDelay, which is separate from getForcedAutoFocusDelay
			// behind ForcedAutoFocusDelay.
			const string __id = "getmPelveLixForcedFocusDelay.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getmShortDescription;
#pragma warning disable 0169
		static Delegate GetGetmShortDescriptionHandler ()
		{
			if (cb_getmShortDescription == null)
				cb_getmShortDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetmShortDescription);
			return cb_getmShortDescription;
		}

		static IntPtr n_GetmShortDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result is turned into a Java string local reference; null becomes
			// a zero handle.
			return JNIEnv.NewString (__this.GetmShortDescription ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getmShortDescription' and count(parameter)=0]"
		[Register ("getmShortDescription", "()Ljava/lang/String;", "GetGetmShortDescriptionHandler")]
		public virtual unsafe string GetmShortDescription ()
		{
			const string __id = "getmShortDescription.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string and frees its local reference; a null result
				// gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getmTorchMode;
#pragma warning disable 0169
		static Delegate GetGetmTorchModeHandler ()
		{
			if (cb_getmTorchMode == null)
				cb_getmTorchMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmTorchMode);
			return cb_getmTorchMode;
		}

		static int n_GetmTorchMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the virtual GetmTorchMode.
			return __this.GetmTorchMode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='getmTorchMode' and count(parameter)=0]"
		[Register ("getmTorchMode", "()I", "GetGetmTorchModeHandler")]
		public virtual unsafe int GetmTorchMode ()
		{
			// Calls getmTorchMode, which is distinct from getTorchMode behind the TorchMode
			// property.
			const string __id = "getmTorchMode.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_useDefaultCheckBackText;
#pragma warning disable 0169
		static Delegate GetUseDefaultCheckBackTextHandler ()
		{
			if (cb_useDefaultCheckBackText == null)
				cb_useDefaultCheckBackText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseDefaultCheckBackText);
			return cb_useDefaultCheckBackText;
		}

		static bool n_UseDefaultCheckBackText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the virtual UseDefaultCheckBackText, so an override
			// decides the boolean.
			return __this.UseDefaultCheckBackText ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='useDefaultCheckBackText' and count(parameter)=0]"
		[Register ("useDefaultCheckBackText", "()Z", "GetUseDefaultCheckBackTextHandler")]
		public virtual unsafe bool UseDefaultCheckBackText ()
		{
			const string __id = "useDefaultCheckBackText.()Z";
			try {
				// Java boolean result from "()Z", returned directly as a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_useDefaultCheckFrontText;
#pragma warning disable 0169
		static Delegate GetUseDefaultCheckFrontTextHandler ()
		{
			if (cb_useDefaultCheckFrontText == null)
				cb_useDefaultCheckFrontText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseDefaultCheckFrontText);
			return cb_useDefaultCheckFrontText;
		}

		static bool n_UseDefaultCheckFrontText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CameraParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CameraParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the virtual UseDefaultCheckFrontText.
			return __this.UseDefaultCheckFrontText ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraParamMgr']/method[@name='useDefaultCheckFrontText' and count(parameter)=0]"
		[Register ("useDefaultCheckFrontText", "()Z", "GetUseDefaultCheckFrontTextHandler")]
		public virtual unsafe bool UseDefaultCheckFrontText ()
		{
			const string __id = "useDefaultCheckFrontText.()Z";
			try {
				// Same boolean call pattern as UseDefaultCheckBackText, but for the
				// useDefaultCheckFrontText method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
