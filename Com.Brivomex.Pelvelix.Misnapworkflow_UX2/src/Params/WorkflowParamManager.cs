/*
 * Binds a Java parameter manager that is built from a JSONObject. Its members answer workflow
 * settings (timeouts, hint timing, failover type, animation rectangle style, a text prompt, a
 * locale override, glare tracking) by calling the matching Java method through JNI. Each virtual
 * member comes with a static handler that lazily caches a delegate, plus an n_ method through
 * which Java reaches a managed override, so a C# subclass can replace any of them. Three static
 * methods return defaults for a DocType without needing an instance. Every Java string created for
 * an argument is a local reference that is deleted once the call returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/params/WorkflowParamManager", DoNotGenerateAcw=true)]
	public class WorkflowParamManager : global::Com.Brivomex.Pelvelix.Params.BaseParamMgr {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getAnimationRectangleColor' and count(parameter)=0]"
		public virtual unsafe int AnimationRectangleColor {
			// Register links the Java getter to GetGetAnimationRectangleColorHandler. The runtime
			// asks that method for the callback delegate when a managed subclass overrides this
			// property.
			[Register ("getAnimationRectangleColor", "()I", "GetGetAnimationRectangleColorHandler")]
			get {
				// The id joins the Java method name and its JNI signature, where "()I" means no
				// arguments and an int result. InvokeVirtualInt32Method uses it to find the method
				// and dispatch on the Java object, so an override on the Java side is honoured.
				const string __id = "getAnimationRectangleColor.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Holds the delegate once it has been built, so later requests from the runtime reuse it.
		/// </summary>
		static Delegate cb_getAnimationRectangleColor;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java calls for getAnimationRectangleColor, creating it on first
		/// request. JNINativeWrapper.CreateDelegate wraps n_GetAnimationRectangleColor so that
		/// managed exceptions are handled at the JNI boundary instead of escaping into Java.
		/// </summary>
		static Delegate GetGetAnimationRectangleColorHandler ()
		{
			if (cb_getAnimationRectangleColor == null)
				cb_getAnimationRectangleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnimationRectangleColor);
			return cb_getAnimationRectangleColor;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java this with
		/// DoNotTransfer, because that reference belongs to the calling JNI frame, then reads the
		/// property so that a managed override supplies the value.
		/// </summary>
		static int n_GetAnimationRectangleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationRectangleColor;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getAnimationRectangleCornerRadius' and count(parameter)=0]"
		public virtual unsafe int AnimationRectangleCornerRadius {
			[Register ("getAnimationRectangleCornerRadius", "()I", "GetGetAnimationRectangleCornerRadiusHandler")]
			get {
				const string __id = "getAnimationRectangleCornerRadius.()I";
				// Returns the int from the Java getter unchanged; no range check is made on the
				// managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getAnimationRectangleCornerRadius;
		#pragma warning disable 0169
		static Delegate GetGetAnimationRectangleCornerRadiusHandler ()
		{
			if (cb_getAnimationRectangleCornerRadius == null)
				cb_getAnimationRectangleCornerRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnimationRectangleCornerRadius);
			return cb_getAnimationRectangleCornerRadius;
		}

		/// <summary>
		/// Reached from Java through the delegate cached in cb_getAnimationRectangleCornerRadius;
		/// an int result needs no marshalling on the way back.
		/// </summary>
		static int n_GetAnimationRectangleCornerRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationRectangleCornerRadius;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getAnimationRectangleStrokeWidth' and count(parameter)=0]"
		public virtual unsafe int AnimationRectangleStrokeWidth {
			[Register ("getAnimationRectangleStrokeWidth", "()I", "GetGetAnimationRectangleStrokeWidthHandler")]
			get {
				const string __id = "getAnimationRectangleStrokeWidth.()I";
				// Same id-based virtual call as the other int getters; only the method name in the
				// id differs.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getAnimationRectangleStrokeWidth;
		#pragma warning disable 0169
		static Delegate GetGetAnimationRectangleStrokeWidthHandler ()
		{
			if (cb_getAnimationRectangleStrokeWidth == null)
				cb_getAnimationRectangleStrokeWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnimationRectangleStrokeWidth);
			return cb_getAnimationRectangleStrokeWidth;
		}

		/// <summary>
		/// Forwards to the property, so a managed subclass override of
		/// AnimationRectangleStrokeWidth is what Java receives.
		/// </summary>
		static int n_GetAnimationRectangleStrokeWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationRectangleStrokeWidth;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getFailoverType' and count(parameter)=0]"
		public virtual unsafe int FailoverType {
			[Register ("getFailoverType", "()I", "GetGetFailoverTypeHandler")]
			get {
				const string __id = "getFailoverType.()I";
				// The int comes straight from the Java getFailoverType; this wrapper does not map
				// it to any named value.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getFailoverType;
		#pragma warning disable 0169
		static Delegate GetGetFailoverTypeHandler ()
		{
			if (cb_getFailoverType == null)
				cb_getFailoverType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFailoverType);
			return cb_getFailoverType;
		}

		/// <summary>
		/// Lets a managed override of FailoverType answer calls made from Java.
		/// </summary>
		static int n_GetFailoverType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FailoverType;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getInitialTimeOut' and count(parameter)=0]"
		public virtual unsafe int InitialTimeOut {
			[Register ("getInitialTimeOut", "()I", "GetGetInitialTimeOutHandler")]
			get {
				const string __id = "getInitialTimeOut.()I";
				// Returns the Java getInitialTimeOut result with no unit conversion on the managed
				// side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getInitialTimeOut;
		#pragma warning disable 0169
		static Delegate GetGetInitialTimeOutHandler ()
		{
			if (cb_getInitialTimeOut == null)
				cb_getInitialTimeOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInitialTimeOut);
			return cb_getInitialTimeOut;
		}

		/// <summary>
		/// Java-to-managed bridge for InitialTimeOut, with the same DoNotTransfer lookup of the
		/// peer.
		/// </summary>
		static int n_GetInitialTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitialTimeOut;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getMaxTimeouts' and count(parameter)=0]"
		public virtual unsafe int MaxTimeouts {
			[Register ("getMaxTimeouts", "()I", "GetGetMaxTimeoutsHandler")]
			get {
				const string __id = "getMaxTimeouts.()I";
				// Int result of the Java getMaxTimeouts, passed through as is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getMaxTimeouts;
		#pragma warning disable 0169
		static Delegate GetGetMaxTimeoutsHandler ()
		{
			if (cb_getMaxTimeouts == null)
				cb_getMaxTimeouts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxTimeouts);
			return cb_getMaxTimeouts;
		}

		/// <summary>
		/// Lets a managed override of MaxTimeouts answer calls made from Java.
		/// </summary>
		static int n_GetMaxTimeouts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTimeouts;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getShortDescription' and count(parameter)=0]"
		public virtual unsafe string ShortDescription {
			[Register ("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler")]
			get {
				const string __id = "getShortDescription.()Ljava/lang/String;";
				// The Java call returns a local reference to a string. GetString with
				// TransferLocalRef converts it to a managed string and releases that reference, so
				// nothing is left to free here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getShortDescription;
		#pragma warning disable 0169
		static Delegate GetGetShortDescriptionHandler ()
		{
			if (cb_getShortDescription == null)
				cb_getShortDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortDescription);
			return cb_getShortDescription;
		}

		/// <summary>
		/// Works in the other direction: the managed string, possibly from an override, becomes a
		/// new Java string whose local reference is handed back to Java as the return value.
		/// </summary>
		static IntPtr n_GetShortDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ShortDescription);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getSmartHintInitialDelay' and count(parameter)=0]"
		public virtual unsafe int SmartHintInitialDelay {
			[Register ("getSmartHintInitialDelay", "()I", "GetGetSmartHintInitialDelayHandler")]
			get {
				const string __id = "getSmartHintInitialDelay.()I";
				// Int result of the Java getSmartHintInitialDelay, passed through as is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getSmartHintInitialDelay;
		#pragma warning disable 0169
		static Delegate GetGetSmartHintInitialDelayHandler ()
		{
			if (cb_getSmartHintInitialDelay == null)
				cb_getSmartHintInitialDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSmartHintInitialDelay);
			return cb_getSmartHintInitialDelay;
		}

		/// <summary>
		/// Lets a managed override of SmartHintInitialDelay answer calls made from Java.
		/// </summary>
		static int n_GetSmartHintInitialDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SmartHintInitialDelay;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getSmartHintUpdatePeriod' and count(parameter)=0]"
		public virtual unsafe int SmartHintUpdatePeriod {
			[Register ("getSmartHintUpdatePeriod", "()I", "GetGetSmartHintUpdatePeriodHandler")]
			get {
				const string __id = "getSmartHintUpdatePeriod.()I";
				// Int result of the Java getSmartHintUpdatePeriod, passed through as is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getSmartHintUpdatePeriod;
		#pragma warning disable 0169
		static Delegate GetGetSmartHintUpdatePeriodHandler ()
		{
			if (cb_getSmartHintUpdatePeriod == null)
				cb_getSmartHintUpdatePeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSmartHintUpdatePeriod);
			return cb_getSmartHintUpdatePeriod;
		}

		/// <summary>
		/// Lets a managed override of SmartHintUpdatePeriod answer calls made from Java.
		/// </summary>
		static int n_GetSmartHintUpdatePeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SmartHintUpdatePeriod;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getSubsequentTimeOut' and count(parameter)=0]"
		public virtual unsafe int SubsequentTimeOut {
			[Register ("getSubsequentTimeOut", "()I", "GetGetSubsequentTimeOutHandler")]
			get {
				const string __id = "getSubsequentTimeOut.()I";
				// Int result of the Java getSubsequentTimeOut, passed through as is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getSubsequentTimeOut;
		#pragma warning disable 0169
		static Delegate GetGetSubsequentTimeOutHandler ()
		{
			if (cb_getSubsequentTimeOut == null)
				cb_getSubsequentTimeOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSubsequentTimeOut);
			return cb_getSubsequentTimeOut;
		}

		/// <summary>
		/// Lets a managed override of SubsequentTimeOut answer calls made from Java.
		/// </summary>
		static int n_GetSubsequentTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SubsequentTimeOut;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getDefaultBooleanThreshold' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultBooleanThreshold", "(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)Z", "")]
		public static unsafe bool GetDefaultBooleanThreshold (string p0, global::Com.Brivomex.Pelvelix.Params.DocType p1)
		{
			// The managed name is copied into a new Java string before the try block, so the
			// finally block has a local reference to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the two-entry argument array on the stack for this call only.
				// The entry order must match the JNI signature: String first, then DocType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null DocType is sent as a Java null rather than rejected; how that is handled
				// is up to the Java method.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Static invocation, so no instance is needed; the id names the method on the
				// class held in _members.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("getDefaultBooleanThreshold.(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)Z", __args);
				return __result;
			} finally {
				// Local references pile up until the thread's JNI frame ends, so the Java string
				// is deleted as soon as the call finishes, including when it throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the DocType wrapper reachable until after the call, so garbage collection
				// cannot release its handle while Java is still using it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getDefaultIntThreshold' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultIntThreshold", "(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)I", "")]
		public static unsafe int GetDefaultIntThreshold (string p0, global::Com.Brivomex.Pelvelix.Params.DocType p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				int __result = _members.StaticMethods.InvokeInt32Method ("getDefaultIntThreshold.(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)I", __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Holds the DocType wrapper alive through the Java call, as in the boolean
				// variant.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getDefaultParameters' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultParameters", "(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetDefaultParameters (global::Com.Brivomex.Pelvelix.Params.DocType p0)
		{
			// This method takes one object argument and creates no Java string, so there is no
			// local reference to delete and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned JSONObject arrives as a local reference, and GetObject with
			// TransferLocalRef makes the new wrapper own it.
			global::Org.Json.JSONObject __result = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.StaticMethods.InvokeObjectMethod ("getDefaultParameters.(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after the call, so the DocType handle stays valid for its whole duration.
			GC.KeepAlive (p0);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getTextPrompt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getTextPrompt", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetTextPrompt (string p0, string p1, string p2)
		{
			const string __id = "getTextPrompt.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// All three strings are converted before the try block, and each becomes a local
			// reference that the finally block deletes once the Java call ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Virtual dispatch on the Java object, passing the three strings in declaration
				// order.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java result and frees its local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_getTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// The Func takes five IntPtr inputs (JNI env, this, and the three strings) and returns an
		/// IntPtr, matching the n_ method below.
		/// </summary>
		static Delegate GetGetTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The arguments are references owned by the Java caller, so they are read with
			// DoNotTransfer and not freed here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetTextPrompt (p0, p1, p2);
			// The managed result, possibly from an override, goes back to Java as a freshly
			// created string reference.
			return JNIEnv.NewString (__ret);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='optLocaleOverride' and count(parameter)=0]"
		[Register ("optLocaleOverride", "()Ljava/lang/String;", "GetOptLocaleOverrideHandler")]
		public virtual unsafe string OptLocaleOverride ()
		{
			const string __id = "optLocaleOverride.()Ljava/lang/String;";
			// This is a method rather than a property, but the marshalling matches
			// ShortDescription: one local reference comes back and is converted and released.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_optLocaleOverride;
		#pragma warning disable 0169
		static Delegate GetOptLocaleOverrideHandler ()
		{
			if (cb_optLocaleOverride == null)
				cb_optLocaleOverride = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OptLocaleOverride);
			return cb_optLocaleOverride;
		}

		/// <summary>
		/// Lets a managed override of OptLocaleOverride supply the string Java receives.
		/// </summary>
		static IntPtr n_OptLocaleOverride (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OptLocaleOverride ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='useGlareTracking' and count(parameter)=0]"
		[Register ("useGlareTracking", "()Z", "GetUseGlareTrackingHandler")]
		public virtual unsafe bool UseGlareTracking ()
		{
			const string __id = "useGlareTracking.()Z";
			// The Java boolean result comes back as a C# bool with no further conversion.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_useGlareTracking;
		#pragma warning disable 0169
		static Delegate GetUseGlareTrackingHandler ()
		{
			// The bool return type of the Func matches the "()Z" signature registered for
			// useGlareTracking.
			if (cb_useGlareTracking == null)
				cb_useGlareTracking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseGlareTracking);
			return cb_useGlareTracking;
		}

		/// <summary>
		/// Forwards to UseGlareTracking, so a managed override decides the flag Java sees.
		/// </summary>
		static bool n_UseGlareTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseGlareTracking ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// JNI handle of the Java class held in _members, the class that every call in this type
		/// targets.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member cache, so inherited lookups resolve against this
		/// Java class rather than BaseParamMgr's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the base class tell an exact WorkflowParamManager
		/// apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor: it attaches to a Java object that already exists, and transfer
		/// decides whether this wrapper owns javaReference.
		/// </summary>
		protected WorkflowParamManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/constructor[@name='WorkflowParamManager' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe WorkflowParamManager (global::Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java side created this instance first, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JSONObject is passed as its handle, or as a Java null when p0 is null; the
				// Java constructor decides what a null means.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocates the Java object for the JSONObject constructor signature, using
				// GetType() so a managed subclass gets its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				// Attaches the new object before the Java constructor runs, so callbacks made
				// during construction find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument array used to allocate the
				// object.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSONObject wrapper alive until the Java constructor has finished using
				// its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static cache of JNI lookups for this class, shared by every property, method and
		/// constructor above and set once when the type initializes.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/pelvelix/misnapworkflow_UX2/params/WorkflowParamManager", typeof (WorkflowParamManager));
	}
}
