/*
 * Wraps the Java class com/brivomex/pelvelix/params/CreditCardParamMgr, a BaseParamMgr subclass
 * built from an org.json JSONObject. It exposes four read-only settings and three static helpers
 * for default values. Each getter calls its Java method through _members. Each getter also has a
 * connector pair, a cached delegate plus an n_ callback, that the runtime finds by the name in the
 * getter's Register attribute, so a managed override answers Java callers too. The static helpers
 * turn their argument into a JNI reference, call the Java static method, convert the result, and
 * release what they created in finally blocks.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardParamMgr']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/CreditCardParamMgr", DoNotGenerateAcw=true)]
	public partial class CreditCardParamMgr : global::Com.Brivomex.Pelvelix.Params.BaseParamMgr {

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java CreditCardParamMgr. transfer says who owns javaReference
		/// afterward.
		/// </summary>
		protected CreditCardParamMgr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardParamMgr']/constructor[@name='CreditCardParamMgr' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe CreditCardParamMgr (global::Org.Json.JSONObject @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, as when Java created the instance and activated this
			// peer, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument buffer on the stack for the single JSONObject argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is passed to Java as a null reference rather than failing
				// here.
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// The signature string picks the Java constructor that takes a JSONObject, and it
				// must match that declaration exactly.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps @params reachable until the Java calls return, so its handle cannot be
				// released while __args still refers to it.
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached connector delegate. It is null until the runtime first asks for it, then reused.
		/// </summary>
		static Delegate cb_getCreditCardGuideColor;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the getter's Register attribute, not by direct calls. The
		/// runtime asks for it when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetCreditCardGuideColorHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so managed exceptions are handled
			// at the JNI boundary instead of crossing into Java.
			if (cb_getCreditCardGuideColor == null)
				cb_getCreditCardGuideColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCreditCardGuideColor);
			return cb_getCreditCardGuideColor;
		}

		/// <summary>
		/// Entry point Java calls with the JNI environment and the Java this reference.
		/// </summary>
		static int n_GetCreditCardGuideColor (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for native__this. DoNotTransfer is used because the reference
			// belongs to the JNI call and must not be released here.
			global::Com.Brivomex.Pelvelix.Params.CreditCardParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CreditCardParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs a managed subclass's override when one exists.
			return __this.CreditCardGuideColor;
		}
#pragma warning restore 0169

		public virtual unsafe int CreditCardGuideColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardParamMgr']/method[@name='getCreditCardGuideColor' and count(parameter)=0]"
			[Register ("getCreditCardGuideColor", "()I", "GetGetCreditCardGuideColorHandler")]
			get {
				try {
					// The key is "name.signature". When this is a plain wrapper the call
					// dispatches virtually. From a managed subclass it calls the Java
					// implementation non-virtually, so base.CreditCardGuideColor inside an
					// override does not loop back into the override.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getCreditCardGuideColor.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getCreditCardRequireCVV;
#pragma warning disable 0169
		static Delegate GetGetCreditCardRequireCVVHandler ()
		{
			// Same lazy caching as the color connector, typed for a boolean callback.
			if (cb_getCreditCardRequireCVV == null)
				cb_getCreditCardRequireCVV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetCreditCardRequireCVV);
			return cb_getCreditCardRequireCVV;
		}

		static bool n_GetCreditCardRequireCVV (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CreditCardParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CreditCardParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreditCardRequireCVV;
		}
#pragma warning restore 0169

		public virtual unsafe bool CreditCardRequireCVV {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardParamMgr']/method[@name='getCreditCardRequireCVV' and count(parameter)=0]"
			[Register ("getCreditCardRequireCVV", "()Z", "GetGetCreditCardRequireCVVHandler")]
			get {
				try {
					// "()Z" is the JNI boolean return signature, and dispatch follows the same
					// virtual or non-virtual rule as CreditCardGuideColor.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getCreditCardRequireCVV.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getCreditCardRequireExpiry;
#pragma warning disable 0169
		static Delegate GetGetCreditCardRequireExpiryHandler ()
		{
			// Built on first request only, then shared by every managed subclass that overrides
			// this getter.
			if (cb_getCreditCardRequireExpiry == null)
				cb_getCreditCardRequireExpiry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetCreditCardRequireExpiry);
			return cb_getCreditCardRequireExpiry;
		}

		static bool n_GetCreditCardRequireExpiry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CreditCardParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CreditCardParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreditCardRequireExpiry;
		}
#pragma warning restore 0169

		public virtual unsafe bool CreditCardRequireExpiry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardParamMgr']/method[@name='getCreditCardRequireExpiry' and count(parameter)=0]"
			[Register ("getCreditCardRequireExpiry", "()Z", "GetGetCreditCardRequireExpiryHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getCreditCardRequireExpiry.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for the confirm-screen flag, with the same lifecycle as the other three.
		/// </summary>
		static Delegate cb_getCreditCardSuppressConfirmScreen;
#pragma warning disable 0169
		static Delegate GetGetCreditCardSuppressConfirmScreenHandler ()
		{
			if (cb_getCreditCardSuppressConfirmScreen == null)
				cb_getCreditCardSuppressConfirmScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetCreditCardSuppressConfirmScreen);
			return cb_getCreditCardSuppressConfirmScreen;
		}

		static bool n_GetCreditCardSuppressConfirmScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.CreditCardParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.CreditCardParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreditCardSuppressConfirmScreen;
		}
#pragma warning restore 0169

		public virtual unsafe bool CreditCardSuppressConfirmScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardParamMgr']/method[@name='getCreditCardSuppressConfirmScreen' and count(parameter)=0]"
			[Register ("getCreditCardSuppressConfirmScreen", "()Z", "GetGetCreditCardSuppressConfirmScreenHandler")]
			get {
				try {
					// Returns whatever the Java method yields; this side applies no default or
					// caching.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getCreditCardSuppressConfirmScreen.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardParamMgr']/method[@name='getDefaultBooleanThreshold' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDefaultBooleanThreshold", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool GetDefaultBooleanThreshold (string parameter)
		{
			// Converts the managed string to a Java string local reference that this method owns.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				// Static call: no instance handle or virtual dispatch is involved, and the class
				// comes from _members.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("getDefaultBooleanThreshold.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Released even when the Java call throws, so repeated calls do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardParamMgr']/method[@name='getDefaultParameters' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultParameters", "(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetDefaultParameters (global::Com.Brivomex.Pelvelix.Params.DocType docType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null docType is sent as a Java null. Otherwise DocType is passed by its peer
				// handle.
				__args [0] = new JniArgumentValue ((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultParameters.(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;", __args);
				// TransferLocalRef makes the returned wrapper own the result's local reference,
				// leaving nothing to delete here.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps docType alive until the call has finished using its handle.
				global::System.GC.KeepAlive (docType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardParamMgr']/method[@name='getDefaultStringThreshold' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDefaultStringThreshold", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDefaultStringThreshold (string parameter)
		{
			// Same string-to-local-reference conversion as GetDefaultBooleanThreshold, released in
			// finally.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultStringThreshold.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// JNIEnv.GetString builds the managed string. With TransferLocalRef it also
				// releases the returned Java string's local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		/// <summary>
		/// Member table for this Java class, against which the getter keys and static method keys
		/// above are resolved.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/CreditCardParamMgr", typeof (CreditCardParamMgr));
	}
}
