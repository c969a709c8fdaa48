/*
 * Exposes a Java parameter-manager object to C#: each property or instance method forwards through
 * JNI to a Java getter of the same name on the wrapped instance and returns its int, bool or
 * string result. Two static members instead call Java static methods that take a DocType. One
 * static JniPeerMembers instance, _members, resolves the Java class and serves every call, both
 * instance and static. A wrapper gets its Java object either from the JSONObject constructor,
 * which creates and binds one, or from the protected handle constructor, which adopts an existing
 * one. Each virtual member also has a cached delegate and a static n_ callback, so Java callers
 * reach any override in a C# subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']"
	[global::Android.Runtime.Register("com/brivomex/pelvelix/params/ScienceParamMgr", DoNotGenerateAcw=true)]
	public class ScienceParamMgr : global::Com.Brivomex.Pelvelix.Params.BaseParamMgr
	{
		/// <summary>
		/// Shared by every member below. It ties the JNI class name to this managed type and looks
		/// up the methods named by strings such as "getAngleMax.()I". Because it is static, all
		/// instances share a single class lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/ScienceParamMgr", typeof (ScienceParamMgr));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared peer members. The reference
		/// belongs to _members, so code that reads it must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static _members, so that code in the base class which asks for peer members
		/// gets this class's JNI lookups instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class at which this binding stops. The
		/// runtime can then compare that class with the actual type of an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed half of the threshold pair. Its value is the type registered in _members,
		/// not the runtime type of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. No Java
		/// constructor runs here. The transfer argument decides whether this wrapper takes over the
		/// passed reference.
		/// </summary>
		protected ScienceParamMgr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/constructor[@name='ScienceParamMgr' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe ScienceParamMgr (global::Org.Json.JSONObject p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received a zero handle. A nonzero Handle at this point
			// therefore means a Java object is already bound to this instance, and creating a
			// second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single stack slot holds the one constructor argument. If p0 is null, it is
				// passed as a Java null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() instead of the declared type lets a C# subclass get an
				// instance of its own Java peer class. This step only allocates the object; the
				// Java constructor runs in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				// The handle is bound before the Java constructor runs, so any override that the
				// constructor calls can already find this managed object. TransferLocalRef hands
				// the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments. If it throws,
				// the wrapper already holds a handle to an object that was allocated but never
				// initialised.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps p0's managed wrapper alive until the JNI calls that read its Handle have
				// finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the delegate through which Java calls n_GetAngleMax. GetGetAngleMaxHandler
		/// fills it on first use, and every later registration reuses it.
		/// </summary>
		static Delegate cb_getAngleMax;
		#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the third argument of the Register attribute on AngleMax, not by
		/// C# calls. That is why the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetGetAngleMaxHandler ()
		{
			if (cb_getAngleMax == null)
				cb_getAngleMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAngleMax);
			return cb_getAngleMax;
		}

		/// <summary>
		/// Runs when Java calls getAngleMax on an object whose managed type registered this
		/// handler. It looks up the managed peer of native__this without taking ownership of the
		/// reference, then reads the virtual property so that a C# override answers.
		/// </summary>
		static int n_GetAngleMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AngleMax;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Reads the value from Java with a virtual call when the instance's type is this class.
		/// When the instance is a C# subclass, the library calls the Java method non-virtually, so
		/// a base call from an override does not loop back into that override.
		/// </summary>
		public virtual unsafe int AngleMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getAngleMax' and count(parameter)=0]"
			[Register ("getAngleMax", "()I", "GetGetAngleMaxHandler")]
			get {
				try {
					// The int from Java comes back unchanged: this side applies no range check and
					// no default.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getAngleMax.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetBrightnessMax. It is null until GetGetBrightnessMaxHandler is
		/// first asked for it.
		/// </summary>
		static Delegate cb_getBrightnessMax;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and then keeps returning the cached one. The reference held in
		/// the static field keeps the delegate from being collected while Java may still call it.
		/// </summary>
		static Delegate GetGetBrightnessMaxHandler ()
		{
			if (cb_getBrightnessMax == null)
				cb_getBrightnessMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBrightnessMax);
			return cb_getBrightnessMax;
		}

		/// <summary>
		/// Takes the Java call back into managed code and answers with BrightnessMax, so a C#
		/// subclass can override the value that Java sees.
		/// </summary>
		static int n_GetBrightnessMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BrightnessMax;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Binds the Java getter getBrightnessMax, which takes no arguments and returns an int, as
		/// a read-only property.
		/// </summary>
		public virtual unsafe int BrightnessMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getBrightnessMax' and count(parameter)=0]"
			[Register ("getBrightnessMax", "()I", "GetGetBrightnessMaxHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getBrightnessMax.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetBrightnessMin, filled lazily in the same way as the caches above
		/// it.
		/// </summary>
		static Delegate cb_getBrightnessMin;
		#pragma warning disable 0169
		static Delegate GetGetBrightnessMinHandler ()
		{
			if (cb_getBrightnessMin == null)
				cb_getBrightnessMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBrightnessMin);
			return cb_getBrightnessMin;
		}

		/// <summary>
		/// Uses DoNotTransfer because the reference comes from Java for the length of this call
		/// only, and the wrapper must not release it.
		/// </summary>
		static int n_GetBrightnessMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BrightnessMin;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Read-only property backed by the Java method getBrightnessMin. Each read makes a new JNI
		/// call; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe int BrightnessMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getBrightnessMin' and count(parameter)=0]"
			[Register ("getBrightnessMin", "()I", "GetGetBrightnessMinHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getBrightnessMin.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetBusyBackgroundMin.
		/// </summary>
		static Delegate cb_getBusyBackgroundMin;
		#pragma warning disable 0169
		static Delegate GetGetBusyBackgroundMinHandler ()
		{
			if (cb_getBusyBackgroundMin == null)
				cb_getBusyBackgroundMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBusyBackgroundMin);
			return cb_getBusyBackgroundMin;
		}

		/// <summary>
		/// Sends Java's call to the managed BusyBackgroundMin property so that an override answers
		/// it.
		/// </summary>
		static int n_GetBusyBackgroundMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BusyBackgroundMin;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Each read calls the Java getter getBusyBackgroundMin and returns its int.
		/// </summary>
		public virtual unsafe int BusyBackgroundMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getBusyBackgroundMin' and count(parameter)=0]"
			[Register ("getBusyBackgroundMin", "()I", "GetGetBusyBackgroundMinHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getBusyBackgroundMin.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetCaptureMode.
		/// </summary>
		static Delegate cb_getCaptureMode;
		#pragma warning disable 0169
		static Delegate GetGetCaptureModeHandler ()
		{
			if (cb_getCaptureMode == null)
				cb_getCaptureMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCaptureMode);
			return cb_getCaptureMode;
		}

		/// <summary>
		/// Java-to-managed entry point for getCaptureMode, resolved through the peer of
		/// native__this.
		/// </summary>
		static int n_GetCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CaptureMode;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The capture mode arrives as a plain int. Any meaning given to particular values lies
		/// with the Java side and with callers.
		/// </summary>
		public virtual unsafe int CaptureMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getCaptureMode' and count(parameter)=0]"
			[Register ("getCaptureMode", "()I", "GetGetCaptureModeHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getCaptureMode.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetContrastMin.
		/// </summary>
		static Delegate cb_getContrastMin;
		#pragma warning disable 0169
		static Delegate GetGetContrastMinHandler ()
		{
			if (cb_getContrastMin == null)
				cb_getContrastMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContrastMin);
			return cb_getContrastMin;
		}

		static int n_GetContrastMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContrastMin;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over the Java getter getContrastMin, which takes no arguments and
		/// returns an int.
		/// </summary>
		public virtual unsafe int ContrastMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getContrastMin' and count(parameter)=0]"
			[Register ("getContrastMin", "()I", "GetGetContrastMinHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getContrastMin.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetCornerConfidence.
		/// </summary>
		static Delegate cb_getCornerConfidence;
		#pragma warning disable 0169
		static Delegate GetGetCornerConfidenceHandler ()
		{
			if (cb_getCornerConfidence == null)
				cb_getCornerConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCornerConfidence);
			return cb_getCornerConfidence;
		}

		static int n_GetCornerConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CornerConfidence;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns the int from the Java getter getCornerConfidence on every read.
		/// </summary>
		public virtual unsafe int CornerConfidence {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getCornerConfidence' and count(parameter)=0]"
			[Register ("getCornerConfidence", "()I", "GetGetCornerConfidenceHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getCornerConfidence.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetGeoRegion.
		/// </summary>
		static Delegate cb_getGeoRegion;
		#pragma warning disable 0169
		static Delegate GetGetGeoRegionHandler ()
		{
			if (cb_getGeoRegion == null)
				cb_getGeoRegion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGeoRegion);
			return cb_getGeoRegion;
		}

		static int n_GetGeoRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GeoRegion;
		}
		#pragma warning restore 0169

		/// <summary>
		/// GeoRegion is an int from the Java getter getGeoRegion. It is not mapped to any managed
		/// enum here.
		/// </summary>
		public virtual unsafe int GeoRegion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getGeoRegion' and count(parameter)=0]"
			[Register ("getGeoRegion", "()I", "GetGetGeoRegionHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getGeoRegion.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetHorizontalFillMin.
		/// </summary>
		static Delegate cb_getHorizontalFillMin;
		#pragma warning disable 0169
		static Delegate GetGetHorizontalFillMinHandler ()
		{
			if (cb_getHorizontalFillMin == null)
				cb_getHorizontalFillMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHorizontalFillMin);
			return cb_getHorizontalFillMin;
		}

		static int n_GetHorizontalFillMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HorizontalFillMin;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getter getHorizontalFillMin. PortraitHorizontalFillMin further down reads
		/// a separate Java getter.
		/// </summary>
		public virtual unsafe int HorizontalFillMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getHorizontalFillMin' and count(parameter)=0]"
			[Register ("getHorizontalFillMin", "()I", "GetGetHorizontalFillMinHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getHorizontalFillMin.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_IsCurrentModeVideo. Its delegate type returns bool, matching the
		/// JNI "Z" return type.
		/// </summary>
		static Delegate cb_isCurrentModeVideo;
		#pragma warning disable 0169
		static Delegate GetIsCurrentModeVideoHandler ()
		{
			if (cb_isCurrentModeVideo == null)
				cb_isCurrentModeVideo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentModeVideo);
			return cb_isCurrentModeVideo;
		}

		/// <summary>
		/// Answers Java's isCurrentModeVideo call with the managed property, so a subclass can
		/// override the flag.
		/// </summary>
		static bool n_IsCurrentModeVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentModeVideo;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls the Java boolean method isCurrentModeVideo and converts the JNI boolean it returns
		/// into a C# bool.
		/// </summary>
		public virtual unsafe bool IsCurrentModeVideo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='isCurrentModeVideo' and count(parameter)=0]"
			[Register ("isCurrentModeVideo", "()Z", "GetIsCurrentModeVideoHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCurrentModeVideo.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_IsTestGlareDisallowed.
		/// </summary>
		static Delegate cb_isTestGlareDisallowed;
		#pragma warning disable 0169
		static Delegate GetIsTestGlareDisallowedHandler ()
		{
			if (cb_isTestGlareDisallowed == null)
				cb_isTestGlareDisallowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTestGlareDisallowed);
			return cb_isTestGlareDisallowed;
		}

		static bool n_IsTestGlareDisallowed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTestGlareDisallowed;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Boolean property backed by the Java method isTestGlareDisallowed. Each read queries Java
		/// again.
		/// </summary>
		public virtual unsafe bool IsTestGlareDisallowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='isTestGlareDisallowed' and count(parameter)=0]"
			[Register ("isTestGlareDisallowed", "()Z", "GetIsTestGlareDisallowedHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTestGlareDisallowed.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_IsTestScienceCaptureMode.
		/// </summary>
		static Delegate cb_isTestScienceCaptureMode;
		#pragma warning disable 0169
		static Delegate GetIsTestScienceCaptureModeHandler ()
		{
			if (cb_isTestScienceCaptureMode == null)
				cb_isTestScienceCaptureMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTestScienceCaptureMode);
			return cb_isTestScienceCaptureMode;
		}

		static bool n_IsTestScienceCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTestScienceCaptureMode;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java boolean method isTestScienceCaptureMode. It is read separately from
		/// IsTestScienceMode and IsTestScienceReplayMode; this side neither combines the three nor
		/// checks them against each other.
		/// </summary>
		public virtual unsafe bool IsTestScienceCaptureMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='isTestScienceCaptureMode' and count(parameter)=0]"
			[Register ("isTestScienceCaptureMode", "()Z", "GetIsTestScienceCaptureModeHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTestScienceCaptureMode.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_IsTestScienceMode.
		/// </summary>
		static Delegate cb_isTestScienceMode;
		#pragma warning disable 0169
		static Delegate GetIsTestScienceModeHandler ()
		{
			if (cb_isTestScienceMode == null)
				cb_isTestScienceMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTestScienceMode);
			return cb_isTestScienceMode;
		}

		static bool n_IsTestScienceMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTestScienceMode;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Boolean property over the Java method isTestScienceMode.
		/// </summary>
		public virtual unsafe bool IsTestScienceMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='isTestScienceMode' and count(parameter)=0]"
			[Register ("isTestScienceMode", "()Z", "GetIsTestScienceModeHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTestScienceMode.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_IsTestScienceReplayMode.
		/// </summary>
		static Delegate cb_isTestScienceReplayMode;
		#pragma warning disable 0169
		static Delegate GetIsTestScienceReplayModeHandler ()
		{
			if (cb_isTestScienceReplayMode == null)
				cb_isTestScienceReplayMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTestScienceReplayMode);
			return cb_isTestScienceReplayMode;
		}

		static bool n_IsTestScienceReplayMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTestScienceReplayMode;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Boolean property over the Java method isTestScienceReplayMode.
		/// </summary>
		public virtual unsafe bool IsTestScienceReplayMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='isTestScienceReplayMode' and count(parameter)=0]"
			[Register ("isTestScienceReplayMode", "()Z", "GetIsTestScienceReplayModeHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTestScienceReplayMode.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetMicrConfidence.
		/// </summary>
		static Delegate cb_getMicrConfidence;
		#pragma warning disable 0169
		static Delegate GetGetMicrConfidenceHandler ()
		{
			if (cb_getMicrConfidence == null)
				cb_getMicrConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMicrConfidence);
			return cb_getMicrConfidence;
		}

		static int n_GetMicrConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MicrConfidence;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns the int from the Java getter getMicrConfidence.
		/// </summary>
		public virtual unsafe int MicrConfidence {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getMicrConfidence' and count(parameter)=0]"
			[Register ("getMicrConfidence", "()I", "GetGetMicrConfidenceHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMicrConfidence.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetNoGlareThresholdMin.
		/// </summary>
		static Delegate cb_getNoGlareThresholdMin;
		#pragma warning disable 0169
		static Delegate GetGetNoGlareThresholdMinHandler ()
		{
			if (cb_getNoGlareThresholdMin == null)
				cb_getNoGlareThresholdMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNoGlareThresholdMin);
			return cb_getNoGlareThresholdMin;
		}

		static int n_GetNoGlareThresholdMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoGlareThresholdMin;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getter getNoGlareThresholdMin. GetmNoGlareThreshold below calls a
		/// different Java method, getmNoGlareThreshold, and may return a different value.
		/// </summary>
		public virtual unsafe int NoGlareThresholdMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getNoGlareThresholdMin' and count(parameter)=0]"
			[Register ("getNoGlareThresholdMin", "()I", "GetGetNoGlareThresholdMinHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getNoGlareThresholdMin.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetPaddingMin.
		/// </summary>
		static Delegate cb_getPaddingMin;
		#pragma warning disable 0169
		static Delegate GetGetPaddingMinHandler ()
		{
			if (cb_getPaddingMin == null)
				cb_getPaddingMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaddingMin);
			return cb_getPaddingMin;
		}

		static int n_GetPaddingMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PaddingMin;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Read-only int property over the Java getter getPaddingMin.
		/// </summary>
		public virtual unsafe int PaddingMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getPaddingMin' and count(parameter)=0]"
			[Register ("getPaddingMin", "()I", "GetGetPaddingMinHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPaddingMin.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetPortraitHorizontalFillMin.
		/// </summary>
		static Delegate cb_getPortraitHorizontalFillMin;
		#pragma warning disable 0169
		static Delegate GetGetPortraitHorizontalFillMinHandler ()
		{
			if (cb_getPortraitHorizontalFillMin == null)
				cb_getPortraitHorizontalFillMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPortraitHorizontalFillMin);
			return cb_getPortraitHorizontalFillMin;
		}

		static int n_GetPortraitHorizontalFillMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PortraitHorizontalFillMin;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Portrait counterpart of HorizontalFillMin. It reads its own Java getter,
		/// getPortraitHorizontalFillMin.
		/// </summary>
		public virtual unsafe int PortraitHorizontalFillMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getPortraitHorizontalFillMin' and count(parameter)=0]"
			[Register ("getPortraitHorizontalFillMin", "()I", "GetGetPortraitHorizontalFillMinHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPortraitHorizontalFillMin.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetSharpnessMin.
		/// </summary>
		static Delegate cb_getSharpnessMin;
		#pragma warning disable 0169
		static Delegate GetGetSharpnessMinHandler ()
		{
			if (cb_getSharpnessMin == null)
				cb_getSharpnessMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSharpnessMin);
			return cb_getSharpnessMin;
		}

		static int n_GetSharpnessMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SharpnessMin;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Read-only int property over the Java getter getSharpnessMin.
		/// </summary>
		public virtual unsafe int SharpnessMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getSharpnessMin' and count(parameter)=0]"
			[Register ("getSharpnessMin", "()I", "GetGetSharpnessMinHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSharpnessMin.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetTestScienceSessionName. Its delegate returns IntPtr because a
		/// Java string travels back to Java as a JNI reference.
		/// </summary>
		static Delegate cb_getTestScienceSessionName;
		#pragma warning disable 0169
		static Delegate GetGetTestScienceSessionNameHandler ()
		{
			if (cb_getTestScienceSessionName == null)
				cb_getTestScienceSessionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTestScienceSessionName);
			return cb_getTestScienceSessionName;
		}

		/// <summary>
		/// Returns a string to Java, so the managed value has to become a Java object reference
		/// before it goes back.
		/// </summary>
		static IntPtr n_GetTestScienceSessionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new Java string local reference from the managed property value. That
			// reference is what the Java caller receives.
			return JNIEnv.NewString (__this.TestScienceSessionName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The only instance property here that returns an object rather than a primitive, so a JNI
		/// reference has to be converted and then released.
		/// </summary>
		public virtual unsafe string TestScienceSessionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getTestScienceSessionName' and count(parameter)=0]"
			[Register ("getTestScienceSessionName", "()Ljava/lang/String;", "GetGetTestScienceSessionNameHandler")]
			get {
				try {
					// The Java call returns a local reference to a java.lang.String.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTestScienceSessionName.()Ljava/lang/String;", this, null);
					// GetString copies the text into a managed string. TransferLocalRef lets it
					// then delete the local reference, so repeated reads do not build up local
					// references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetUseFrontCamera.
		/// </summary>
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
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseFrontCamera;
		}
#pragma warning restore 0169

		/// <summary>
		/// Although named like a flag, this property returns the int from the Java getter
		/// getUseFrontCamera, not a bool.
		/// </summary>
		public virtual unsafe int UseFrontCamera {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getUseFrontCamera' and count(parameter)=0]"
			[Register ("getUseFrontCamera", "()I", "GetGetUseFrontCameraHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getUseFrontCamera.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetUsePortraitOrientation.
		/// </summary>
		static Delegate cb_getUsePortraitOrientation;
#pragma warning disable 0169
		static Delegate GetGetUsePortraitOrientationHandler ()
		{
			if (cb_getUsePortraitOrientation == null)
				cb_getUsePortraitOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUsePortraitOrientation);
			return cb_getUsePortraitOrientation;
		}

		static int n_GetUsePortraitOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UsePortraitOrientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like UseFrontCamera, this returns an int from Java rather than a bool.
		/// </summary>
		public virtual unsafe int UsePortraitOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getUsePortraitOrientation' and count(parameter)=0]"
			[Register ("getUsePortraitOrientation", "()I", "GetGetUsePortraitOrientationHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getUsePortraitOrientation.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getDefaultIntThreshold' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultIntThreshold", "(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)I", "")]
		public static unsafe int GetDefaultIntThreshold (string p0, global::Com.Brivomex.Pelvelix.Params.DocType p1)
		{
			// Creates a Java string local reference for p0. The finally block frees it whether or
			// not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two stack slots hold the string reference and the DocType handle, in the order
				// given by the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null DocType is passed as a Java null reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A static call on the Java class itself, so no ScienceParamMgr instance is needed
				// and no virtual dispatch takes place.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getDefaultIntThreshold.(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)I", __args);
				return __rm;
			} finally {
				// Keeps p1's wrapper alive until the Java call that read its Handle has returned.
				global::System.GC.KeepAlive (p1);
				// Frees the string reference made above. Without this step, each call would leave
				// one local reference behind in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getDefaultParameters' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultParameters", "(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetDefaultParameters (global::Com.Brivomex.Pelvelix.Params.DocType p0)
		{
			// Static lookup with no instance. The JSONObject it returns is a new managed wrapper
			// and is not tied to any ScienceParamMgr.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null DocType becomes a Java null argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultParameters.(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;", __args);
				// GetObject takes over the returned local reference and wraps it as a JSONObject.
				// When Java returns null, the result is null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive for the length of the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetmAngleThreshold. From here on the Java getters are exposed as
		/// methods, not properties, so overrides must also be methods.
		/// </summary>
		static Delegate cb_getmAngleThreshold;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate named in the Register attribute on GetmAngleThreshold.
		/// </summary>
		static Delegate GetGetmAngleThresholdHandler ()
		{
			if (cb_getmAngleThreshold == null)
				cb_getmAngleThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmAngleThreshold);
			return cb_getmAngleThreshold;
		}

		/// <summary>
		/// Java-to-managed entry point. It calls the virtual method rather than a property getter.
		/// </summary>
		static int n_GetmAngleThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetmAngleThreshold ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getmAngleThreshold' and count(parameter)=0]"
		[Register ("getmAngleThreshold", "()I", "GetGetmAngleThresholdHandler")]
		public virtual unsafe int GetmAngleThreshold ()
		{
			// Makes the same virtual-or-non-virtual JNI call as the properties, using the Java
			// method getmAngleThreshold.
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getmAngleThreshold.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for n_GetmBrightnessThreshold.
		/// </summary>
		static Delegate cb_getmBrightnessThreshold;
		#pragma warning disable 0169
		static Delegate GetGetmBrightnessThresholdHandler ()
		{
			if (cb_getmBrightnessThreshold == null)
				cb_getmBrightnessThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmBrightnessThreshold);
			return cb_getmBrightnessThreshold;
		}

		static int n_GetmBrightnessThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's call on to the managed GetmBrightnessThreshold, where an override can
			// supply the value.
			return __this.GetmBrightnessThreshold ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getmBrightnessThreshold' and count(parameter)=0]"
		[Register ("getmBrightnessThreshold", "()I", "GetGetmBrightnessThresholdHandler")]
		public virtual unsafe int GetmBrightnessThreshold ()
		{
			// Returns the int from the Java method getmBrightnessThreshold. This is a different
			// Java method from the BrightnessMin and BrightnessMax getters.
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getmBrightnessThreshold.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for n_GetmContrastThreshold.
		/// </summary>
		static Delegate cb_getmContrastThreshold;
		#pragma warning disable 0169
		static Delegate GetGetmContrastThresholdHandler ()
		{
			if (cb_getmContrastThreshold == null)
				cb_getmContrastThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmContrastThreshold);
			return cb_getmContrastThreshold;
		}

		static int n_GetmContrastThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetmContrastThreshold ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getmContrastThreshold' and count(parameter)=0]"
		[Register ("getmContrastThreshold", "()I", "GetGetmContrastThresholdHandler")]
		public virtual unsafe int GetmContrastThreshold ()
		{
			// Returns the int from the Java method getmContrastThreshold.
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getmContrastThreshold.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for n_GetmMaxBrightnessThreshold.
		/// </summary>
		static Delegate cb_getmMaxBrightnessThreshold;
		#pragma warning disable 0169
		static Delegate GetGetmMaxBrightnessThresholdHandler ()
		{
			if (cb_getmMaxBrightnessThreshold == null)
				cb_getmMaxBrightnessThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmMaxBrightnessThreshold);
			return cb_getmMaxBrightnessThreshold;
		}

		static int n_GetmMaxBrightnessThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetmMaxBrightnessThreshold ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getmMaxBrightnessThreshold' and count(parameter)=0]"
		[Register ("getmMaxBrightnessThreshold", "()I", "GetGetmMaxBrightnessThresholdHandler")]
		public virtual unsafe int GetmMaxBrightnessThreshold ()
		{
			// Returns the int from the Java method getmMaxBrightnessThreshold.
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getmMaxBrightnessThreshold.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for n_GetmPelveLixViewfinderMinHorizontalFill.
		/// </summary>
		static Delegate cb_getmPelveLixViewfinderMinHorizontalFill;
		#pragma warning disable 0169
		static Delegate GetGetmPelveLixViewfinderMinHorizontalFillHandler ()
		{
			if (cb_getmPelveLixViewfinderMinHorizontalFill == null)
				cb_getmPelveLixViewfinderMinHorizontalFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmPelveLixViewfinderMinHorizontalFill);
			return cb_getmPelveLixViewfinderMinHorizontalFill;
		}

		static int n_GetmPelveLixViewfinderMinHorizontalFill (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetmPelveLixViewfinderMinHorizontalFill ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getmPelveLixViewfinderMinHorizontalFill' and count(parameter)=0]"
		[Register ("getmPelveLixViewfinderMinHorizontalFill", "()I", "GetGetmPelveLixViewfinderMinHorizontalFillHandler")]
		public virtual unsafe int GetmPelveLixViewfinderMinHorizontalFill ()
		{
			// Returns the int from the Java method of the same name. This is separate from
			// HorizontalFillMin and its portrait variant.
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getmPelveLixViewfinderMinHorizontalFill.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for n_GetmNoGlareThreshold.
		/// </summary>
		static Delegate cb_getmNoGlareThreshold;
		#pragma warning disable 0169
		static Delegate GetGetmNoGlareThresholdHandler ()
		{
			if (cb_getmNoGlareThreshold == null)
				cb_getmNoGlareThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmNoGlareThreshold);
			return cb_getmNoGlareThreshold;
		}

		static int n_GetmNoGlareThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetmNoGlareThreshold ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getmNoGlareThreshold' and count(parameter)=0]"
		[Register ("getmNoGlareThreshold", "()I", "GetGetmNoGlareThresholdHandler")]
		public virtual unsafe int GetmNoGlareThreshold ()
		{
			// Returns the int from the Java method getmNoGlareThreshold.
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getmNoGlareThreshold.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for n_GetmSharpnessThreshold.
		/// </summary>
		static Delegate cb_getmSharpnessThreshold;
		#pragma warning disable 0169
		static Delegate GetGetmSharpnessThresholdHandler ()
		{
			if (cb_getmSharpnessThreshold == null)
				cb_getmSharpnessThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmSharpnessThreshold);
			return cb_getmSharpnessThreshold;
		}

		static int n_GetmSharpnessThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetmSharpnessThreshold ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getmSharpnessThreshold' and count(parameter)=0]"
		[Register ("getmSharpnessThreshold", "()I", "GetGetmSharpnessThresholdHandler")]
		public virtual unsafe int GetmSharpnessThreshold ()
		{
			// Returns the int from the Java method getmSharpnessThreshold. This is a separate Java
			// method from getSharpnessMin.
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getmSharpnessThreshold.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for n_GetmSolidBackgroundThreshold.
		/// </summary>
		static Delegate cb_getmSolidBackgroundThreshold;
		#pragma warning disable 0169
		static Delegate GetGetmSolidBackgroundThresholdHandler ()
		{
			if (cb_getmSolidBackgroundThreshold == null)
				cb_getmSolidBackgroundThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmSolidBackgroundThreshold);
			return cb_getmSolidBackgroundThreshold;
		}

		static int n_GetmSolidBackgroundThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Last Java-to-managed entry point in the class. It calls the virtual method so that
			// an override answers.
			return __this.GetmSolidBackgroundThreshold ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='ScienceParamMgr']/method[@name='getmSolidBackgroundThreshold' and count(parameter)=0]"
		[Register ("getmSolidBackgroundThreshold", "()I", "GetGetmSolidBackgroundThresholdHandler")]
		public virtual unsafe int GetmSolidBackgroundThreshold ()
		{
			// Returns the int from the Java method getmSolidBackgroundThreshold, unchanged and
			// unchecked.
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getmSolidBackgroundThreshold.()I", this, null);
				return __rm;
			} finally {
			}
		}
	}
}
