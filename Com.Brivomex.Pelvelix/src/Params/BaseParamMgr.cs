/*
 * Lets C# code read the settings of a Java parameter-manager class through JNI, and lets Java code
 * call back into managed overrides of its virtual members. Calls flow both ways. Each managed
 * property or method turns its arguments into JNI references, calls the Java member through the
 * shared _members table using a "name.signature" key, converts the result, and frees its temporary
 * references in a finally block. Each static n_ method does the reverse: it wraps the Java
 * receiver and arguments and calls the virtual managed member. The Get...Handler methods build
 * those n_ delegates and cache them, one per signature. ChangedParams is a static Java field, and
 * ChangedValues and ResetChangedValues are static calls, so none of the three involves an
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/BaseParamMgr", DoNotGenerateAcw=true)]
	public class BaseParamMgr : global::Java.Lang.Object
	{

		/// <summary>
		/// Reads and writes the Java instance field docType directly, with no getter or setter
		/// method, so a change made here is seen by every Java method of this object that reads
		/// that field.
		/// </summary>
		[global::Android.Runtime.Register ("docType")]
		protected global::Com.Brivomex.Pelvelix.Params.DocType DocType {
			get {
				// The key is the Java field name followed by its JNI type descriptor, and _members
				// uses it to look up and cache the field ID. A mismatch with the real Java field
				// type fails at lookup time, not at compile time.
				const string __id = "docType.Lcom/brivomex/pelvelix/params/DocType;";
		try {
			// GetObjectValue returns a new local reference to the field's current object, or a
			// zero handle when the field holds Java null.
			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef gives the local reference to GetObject, which takes ownership and
			// disposes of it, so repeated reads do not pile up local references on the current
			// thread.
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.DocType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "docType.Lcom/brivomex/pelvelix/params/DocType;";

				// A fresh local reference is made for the value because SetValue needs a raw JNI
				// object reference rather than a managed wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field now holds its own reference inside the JVM, so this temporary one
					// is freed in finally, even when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as DocType, but for the Java instance field rangeValidator; reads wrap the
		/// stored object and writes replace it in place.
		/// </summary>
		[global::Android.Runtime.Register ("rangeValidator")]
		protected global::Com.Brivomex.Pelvelix.Params.RangeValidator RangeValidator {
			get {
				const string __id = "rangeValidator.Lcom/brivomex/pelvelix/params/RangeValidator;";
		try {
			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.RangeValidator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "rangeValidator.Lcom/brivomex/pelvelix/params/RangeValidator;";

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static property over a static Java field, so it holds one JSONObject for the whole Java
		/// class and not one per BaseParamMgr. A write here changes what every instance sees.
		/// </summary>
		[global::Android.Runtime.Register ("changedParams")]
		protected static global::Org.Json.JSONObject ChangedParams {
			get {
				const string __id = "changedParams.Lorg/json/JSONObject;";
		try {
			// StaticFields needs no receiver because the field belongs to the class; only the key
			// and the cached class reference are used.
			var __rm = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "changedParams.Lorg/json/JSONObject;";

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores a reference to the same Java JSONObject that value wraps, not a copy,
					// so later changes to that object are visible through this field.
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One table per class holds the JNI class reference and the cached field and method IDs
		/// used by every member here. It is keyed by the Java class name and this managed type,
		/// which lets the runtime tell this exact type apart from managed subclasses.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/BaseParamMgr", typeof (BaseParamMgr));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared peer table rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the runtime use this class's cached IDs for any
		/// instance of this type or its subclasses.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this binding stands for, given to the Java.Lang.Object base to decide
		/// which class it is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; both come from the same _members entry, so
		/// they always agree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// a Java call. It takes over the given handle according to transfer and creates no new
		/// Java object.
		/// </summary>
		protected BaseParamMgr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/constructor[@name='BaseParamMgr' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe BaseParamMgr (global::Org.Json.JSONObject @params)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor has already tied this managed object to
			// a Java instance, for example when Java created it and the runtime is building the
			// managed side. Building a second Java object would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is passed as a zero handle, which reaches the Java constructor
				// as null. Otherwise only the raw handle is taken, which is why params is kept
				// alive below.
				__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// Passing this.GetType() instead of BaseParamMgr lets a managed subclass get a
				// Java object of its own matching Java type, so its overrides can be reached from
				// Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", this.GetType (), __args);
				// The handle must be attached before FinishCreateInstance, which runs the Java
				// constructor on an object already linked to this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the params wrapper from being collected, and its handle freed, while the
				// Java constructor may still be reading it.
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getAppVersion. It stays null until the
		/// runtime first asks for the handler named in the Register attribute below.
		/// </summary>
		static Delegate cb_getAppVersion;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate and reuses it after that. JNINativeWrapper.CreateDelegate
		/// wraps n_GetAppVersion so that managed exceptions are handled before control returns to
		/// Java.
		/// </summary>
		static Delegate GetGetAppVersionHandler ()
		{
			if (cb_getAppVersion == null)
				cb_getAppVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppVersion);
			return cb_getAppVersion;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides AppVersion. DoNotTransfer is used
		/// because the receiver reference belongs to the JVM call frame and must not be freed here.
		/// </summary>
		static IntPtr n_GetAppVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString returns a new local reference, which becomes the Java method's return
			// value and is owned by the JVM from then on.
			return JNIEnv.NewString (__this.AppVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can override it; the handler named in Register is what routes Java
		/// calls to that override.
		/// </summary>
		public virtual unsafe string AppVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='getAppVersion' and count(parameter)=0]"
			[Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler")]
			get {
				const string __id = "getAppVersion.()Ljava/lang/String;";
		try {
			// InvokeVirtualObjectMethod dispatches virtually only when this object's type is
			// exactly BaseParamMgr. For a managed subclass it calls the Java implementation
			// non-virtually, so an override calling base.AppVersion does not loop back through
			// n_GetAppVersion.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java string into a managed string and frees the returned local reference;
			// a Java null gives a null string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
		}

		/// <summary>
		/// Bool overload of addToChangedValues. Java picks among the four overloads by descriptor,
		/// so the key's "(Ljava/lang/String;Z)V" must match the Java signature exactly.
		/// </summary>
		[Register ("addToChangedValues", "(Ljava/lang/String;Z)V", "GetAddToChangedValues_Ljava_lang_String_ZHandler")]
		protected virtual unsafe void AddToChangedValues (string apiKey, bool value)
		{
			const string __id = "addToChangedValues.(Ljava/lang/String;Z)V";
			// The key string is copied into a new Java string for the call and freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (value);
			// Virtual dispatch follows the same exact-type rule as the getters, so a subclass
			// override that calls base reaches the Java method and not itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_addToChangedValues_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate as the other handlers, here with a bool value argument that
		/// JNI passes as a jboolean.
		/// </summary>
		static Delegate GetAddToChangedValues_Ljava_lang_String_ZHandler ()
		{
			if (cb_addToChangedValues_Ljava_lang_String_Z == null)
				cb_addToChangedValues_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AddToChangedValues_Ljava_lang_String_Z);
			return cb_addToChangedValues_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The apiKey reference is only borrowed from the Java caller, so GetString copies it
		/// without freeing it.
		/// </summary>
		static void n_AddToChangedValues_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, bool value)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer);
			__this.AddToChangedValues (apiKey, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Int overload; the int is passed by value, so apart from the key string nothing needs to
		/// be freed.
		/// </summary>
		[Register ("addToChangedValues", "(Ljava/lang/String;I)V", "GetAddToChangedValues_Ljava_lang_String_IHandler")]
		protected virtual unsafe void AddToChangedValues (string apiKey, int value)
		{
			const string __id = "addToChangedValues.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_addToChangedValues_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAddToChangedValues_Ljava_lang_String_IHandler ()
		{
			if (cb_addToChangedValues_Ljava_lang_String_I == null)
				cb_addToChangedValues_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddToChangedValues_Ljava_lang_String_I);
			return cb_addToChangedValues_Ljava_lang_String_I;
		}

		/// <summary>
		/// Borrows the key string from Java and forwards the int unchanged to the managed override.
		/// </summary>
		static void n_AddToChangedValues_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, int value)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer);
			__this.AddToChangedValues (apiKey, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Int-array overload. Java arrays are mutable and passed by reference, so this wrapper
		/// treats the array as both input and output.
		/// </summary>
		[Register ("addToChangedValues", "(Ljava/lang/String;[I)V", "GetAddToChangedValues_Ljava_lang_String_arrayIHandler")]
		protected virtual unsafe void AddToChangedValues (string apiKey, int[] values)
		{
			const string __id = "addToChangedValues.(Ljava/lang/String;[I)V";
			IntPtr native_p0 = JNIEnv.NewString (apiKey);
			// NewArray makes a Java int[] holding a copy of values, so the Java method works on
			// that copy and not on the managed array.
			IntPtr native_p1 = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Copy-back and release happen only for a non-null array. Anything the Java method
				// wrote into its copy is written back into values, so callers see the same side
				// effects as a direct Java call.
				if (values != null) {
					JNIEnv.CopyArray (native_p1, values);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				global::System.GC.KeepAlive (values);
			}
		}

		static Delegate cb_addToChangedValues_Ljava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetAddToChangedValues_Ljava_lang_String_arrayIHandler ()
		{
			if (cb_addToChangedValues_Ljava_lang_String_arrayI == null)
				cb_addToChangedValues_Ljava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddToChangedValues_Ljava_lang_String_arrayI);
			return cb_addToChangedValues_Ljava_lang_String_arrayI;
		}

		static void n_AddToChangedValues_Ljava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, IntPtr native_values)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed int[] so the override can read it; a Java
			// null gives a null array.
			int[] p1 = (int[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.AddToChangedValues (apiKey, p1);
			// Writes the override's changes back into the caller's Java array, the reverse of the
			// copy-back in the managed wrapper above.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_values);
		}
#pragma warning restore 0169

		/// <summary>
		/// String overload; both the key and the value become new Java strings and are freed in
		/// finally.
		/// </summary>
		[Register ("addToChangedValues", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddToChangedValues_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void AddToChangedValues (string apiKey, string value)
		{
			const string __id = "addToChangedValues.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (apiKey);
			// The value string gets its own local reference, separate from the key's, so each is
			// freed on its own.
			IntPtr native_p1 = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_addToChangedValues_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddToChangedValues_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addToChangedValues_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addToChangedValues_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddToChangedValues_Ljava_lang_String_Ljava_lang_String_);
			return cb_addToChangedValues_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AddToChangedValues_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, IntPtr native_value)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer);
			// Both strings are borrowed from the Java frame and copied into managed strings before
			// the override runs.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AddToChangedValues (apiKey, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static getter, so there is no receiver and no managed override. It has no handler and
		/// goes only one way, from C# to Java.
		/// </summary>
		public static unsafe global::Org.Json.JSONObject ChangedValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='getChangedValues' and count(parameter)=0]"
			[Register ("getChangedValues", "()Lorg/json/JSONObject;", "GetGetChangedValuesHandler")]
			get {
				const string __id = "getChangedValues.()Lorg/json/JSONObject;";
		try {
			// Calls the static Java getChangedValues through the class reference cached in
			// _members.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the returned JSONObject. If Java returns null, the zero handle gives a null
			// result.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
		}

		static Delegate cb_getImageDimensionMax;
#pragma warning disable 0169
		static Delegate GetGetImageDimensionMaxHandler ()
		{
			if (cb_getImageDimensionMax == null)
				cb_getImageDimensionMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageDimensionMax);
			return cb_getImageDimensionMax;
		}

		/// <summary>
		/// Returns the managed override's int straight to Java; no reference is made, so nothing
		/// has to be freed.
		/// </summary>
		static int n_GetImageDimensionMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageDimensionMax;
		}
#pragma warning restore 0169

		/// <summary>
		/// A primitive int return needs no conversion. The value is whatever the Java method or a
		/// managed override gives, with no range check in this wrapper.
		/// </summary>
		public virtual unsafe int ImageDimensionMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='getImageDimensionMax' and count(parameter)=0]"
			[Register ("getImageDimensionMax", "()I", "GetGetImageDimensionMaxHandler")]
			get {
				const string __id = "getImageDimensionMax.()I";
		try {
			// InvokeVirtualInt32Method returns the jint directly, so unlike the object getters
			// there is no local reference to take over.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_getImageQuality;
#pragma warning disable 0169
		static Delegate GetGetImageQualityHandler ()
		{
			if (cb_getImageQuality == null)
				cb_getImageQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageQuality);
			return cb_getImageQuality;
		}

		static int n_GetImageQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageQuality;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as ImageDimensionMax but for getImageQuality. It is a different Java method
		/// from the obsolete GetmImageQuality further down.
		/// </summary>
		public virtual unsafe int ImageQuality {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='getImageQuality' and count(parameter)=0]"
			[Register ("getImageQuality", "()I", "GetGetImageQualityHandler")]
			get {
				const string __id = "getImageQuality.()I";
		try {
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		/// <summary>
		/// Starts a run of boolean getters. Each has the same three parts: a cached delegate, an n_
		/// callback for Java-to-managed calls, and a virtual property for managed-to-Java calls.
		/// </summary>
		static Delegate cb_isBarcode;
#pragma warning disable 0169
		static Delegate GetIsBarcodeHandler ()
		{
			if (cb_isBarcode == null)
				cb_isBarcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBarcode);
			return cb_isBarcode;
		}

		static bool n_IsBarcode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBarcode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name isBarcode keeps its "is" prefix in the JNI key, while the managed property
		/// name is used only on the C# side.
		/// </summary>
		public virtual unsafe bool IsBarcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isBarcode' and count(parameter)=0]"
			[Register ("isBarcode", "()Z", "GetIsBarcodeHandler")]
			get {
				const string __id = "isBarcode.()Z";
		try {
			// A jboolean return comes back as a C# bool with nothing to release.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isCheck;
#pragma warning disable 0169
		static Delegate GetIsCheckHandler ()
		{
			if (cb_isCheck == null)
				cb_isCheck = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCheck);
			return cb_isCheck;
		}

		static bool n_IsCheck (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCheck;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isCheck with the same virtual-dispatch rule; subclasses override it to
		/// answer Java callers from managed code.
		/// </summary>
		public virtual unsafe bool IsCheck {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isCheck' and count(parameter)=0]"
			[Register ("isCheck", "()Z", "GetIsCheckHandler")]
			get {
				const string __id = "isCheck.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isCheckBack;
#pragma warning disable 0169
		static Delegate GetIsCheckBackHandler ()
		{
			if (cb_isCheckBack == null)
				cb_isCheckBack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCheckBack);
			return cb_isCheckBack;
		}

		static bool n_IsCheckBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCheckBack;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isCheckBack; it is separate from IsCheck and IsCheckFront, and this
		/// wrapper does not combine them.
		/// </summary>
		public virtual unsafe bool IsCheckBack {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isCheckBack' and count(parameter)=0]"
			[Register ("isCheckBack", "()Z", "GetIsCheckBackHandler")]
			get {
				const string __id = "isCheckBack.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isCheckFront;
#pragma warning disable 0169
		static Delegate GetIsCheckFrontHandler ()
		{
			if (cb_isCheckFront == null)
				cb_isCheckFront = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCheckFront);
			return cb_isCheckFront;
		}

		static bool n_IsCheckFront (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCheckFront;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isCheckFront.
		/// </summary>
		public virtual unsafe bool IsCheckFront {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isCheckFront' and count(parameter)=0]"
			[Register ("isCheckFront", "()Z", "GetIsCheckFrontHandler")]
			get {
				const string __id = "isCheckFront.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isCreditCard;
#pragma warning disable 0169
		static Delegate GetIsCreditCardHandler ()
		{
			if (cb_isCreditCard == null)
				cb_isCreditCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCreditCard);
			return cb_isCreditCard;
		}

		static bool n_IsCreditCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCreditCard;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isCreditCard.
		/// </summary>
		public virtual unsafe bool IsCreditCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isCreditCard' and count(parameter)=0]"
			[Register ("isCreditCard", "()Z", "GetIsCreditCardHandler")]
			get {
				const string __id = "isCreditCard.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isIdCardBack;
#pragma warning disable 0169
		static Delegate GetIsIdCardBackHandler ()
		{
			if (cb_isIdCardBack == null)
				cb_isIdCardBack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdCardBack);
			return cb_isIdCardBack;
		}

		static bool n_IsIdCardBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIdCardBack;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isIdCardBack.
		/// </summary>
		public virtual unsafe bool IsIdCardBack {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isIdCardBack' and count(parameter)=0]"
			[Register ("isIdCardBack", "()Z", "GetIsIdCardBackHandler")]
			get {
				const string __id = "isIdCardBack.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isIdCardFront;
#pragma warning disable 0169
		static Delegate GetIsIdCardFrontHandler ()
		{
			if (cb_isIdCardFront == null)
				cb_isIdCardFront = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdCardFront);
			return cb_isIdCardFront;
		}

		static bool n_IsIdCardFront (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIdCardFront;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isIdCardFront.
		/// </summary>
		public virtual unsafe bool IsIdCardFront {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isIdCardFront' and count(parameter)=0]"
			[Register ("isIdCardFront", "()Z", "GetIsIdCardFrontHandler")]
			get {
				const string __id = "isIdCardFront.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isIdDocument;
#pragma warning disable 0169
		static Delegate GetIsIdDocumentHandler ()
		{
			if (cb_isIdDocument == null)
				cb_isIdDocument = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdDocument);
			return cb_isIdDocument;
		}

		static bool n_IsIdDocument (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIdDocument;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isIdDocument; its value is not derived here from IsIdCardFront or
		/// IsIdCardBack.
		/// </summary>
		public virtual unsafe bool IsIdDocument {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isIdDocument' and count(parameter)=0]"
			[Register ("isIdDocument", "()Z", "GetIsIdDocumentHandler")]
			get {
				const string __id = "isIdDocument.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isLicense;
#pragma warning disable 0169
		static Delegate GetIsLicenseHandler ()
		{
			if (cb_isLicense == null)
				cb_isLicense = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLicense);
			return cb_isLicense;
		}

		static bool n_IsLicense (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLicense;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isLicense.
		/// </summary>
		public virtual unsafe bool IsLicense {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isLicense' and count(parameter)=0]"
			[Register ("isLicense", "()Z", "GetIsLicenseHandler")]
			get {
				const string __id = "isLicense.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isPassport;
#pragma warning disable 0169
		static Delegate GetIsPassportHandler ()
		{
			if (cb_isPassport == null)
				cb_isPassport = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPassport);
			return cb_isPassport;
		}

		static bool n_IsPassport (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPassport;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isPassport.
		/// </summary>
		public virtual unsafe bool IsPassport {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isPassport' and count(parameter)=0]"
			[Register ("isPassport", "()Z", "GetIsPassportHandler")]
			get {
				const string __id = "isPassport.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_isVin;
#pragma warning disable 0169
		static Delegate GetIsVinHandler ()
		{
			if (cb_isVin == null)
				cb_isVin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVin);
			return cb_isVin;
		}

		static bool n_IsVin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVin;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isVin.
		/// </summary>
		public virtual unsafe bool IsVin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='isVin' and count(parameter)=0]"
			[Register ("isVin", "()Z", "GetIsVinHandler")]
			get {
				const string __id = "isVin.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_getParams;
#pragma warning disable 0169
		static Delegate GetGetParamsHandler ()
		{
			if (cb_getParams == null)
				cb_getParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParams);
			return cb_getParams;
		}

		static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's string goes back to Java as a new local reference owned by the
			// caller's frame.
			return JNIEnv.NewString (__this.Params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a string from Java getParams and not the JSONObject given to the constructor;
		/// this binding does not show how the two are related.
		/// </summary>
		public virtual unsafe string Params {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='getParams' and count(parameter)=0]"
			[Register ("getParams", "()Ljava/lang/String;", "GetGetParamsHandler")]
			get {
				const string __id = "getParams.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
		}

		static Delegate cb_getRawDocumentType;
#pragma warning disable 0169
		static Delegate GetGetRawDocumentTypeHandler ()
		{
			if (cb_getRawDocumentType == null)
				cb_getRawDocumentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawDocumentType);
			return cb_getRawDocumentType;
		}

		static IntPtr n_GetRawDocumentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RawDocumentType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java getRawDocumentType as a string. It is separate from the DocType field,
		/// which holds an object.
		/// </summary>
		public virtual unsafe string RawDocumentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='getRawDocumentType' and count(parameter)=0]"
			[Register ("getRawDocumentType", "()Ljava/lang/String;", "GetGetRawDocumentTypeHandler")]
			get {
				const string __id = "getRawDocumentType.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
		}

		static Delegate cb_getRequestedOrientation;
#pragma warning disable 0169
		static Delegate GetGetRequestedOrientationHandler ()
		{
			if (cb_getRequestedOrientation == null)
				cb_getRequestedOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestedOrientation);
			return cb_getRequestedOrientation;
		}

		static int n_GetRequestedOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestedOrientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// A plain int from Java getRequestedOrientation, passed through with no mapping to any
		/// managed enum.
		/// </summary>
		public virtual unsafe int RequestedOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='getRequestedOrientation' and count(parameter)=0]"
			[Register ("getRequestedOrientation", "()I", "GetGetRequestedOrientationHandler")]
			get {
				const string __id = "getRequestedOrientation.()I";
		try {
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		/// <summary>
		/// Protected, so only this class and subclasses can call it; it is virtual so a managed
		/// subclass can answer Java's call instead.
		/// </summary>
		[Register ("getBooleanParameter", "(Ljava/lang/String;Z)Z", "GetGetBooleanParameter_Ljava_lang_String_ZHandler")]
		protected virtual unsafe bool GetBooleanParameter (string param, bool defaultValue)
		{
			const string __id = "getBooleanParameter.(Ljava/lang/String;Z)Z";
			IntPtr native_p0 = JNIEnv.NewString (param);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The default is passed to Java as a jboolean next to the parameter name; how it
				// is used is up to the Java method or its override.
				__args [1] = new JniArgumentValue (defaultValue);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getBooleanParameter_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetBooleanParameter_Ljava_lang_String_ZHandler ()
		{
			if (cb_getBooleanParameter_Ljava_lang_String_Z == null)
				cb_getBooleanParameter_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_GetBooleanParameter_Ljava_lang_String_Z);
			return cb_getBooleanParameter_Ljava_lang_String_Z;
		}

		static bool n_GetBooleanParameter_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_param, bool defaultValue)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string param = JNIEnv.GetString (native_param, JniHandleOwnership.DoNotTransfer);
			// The override's bool goes straight back to Java; the borrowed param string needs no
			// release.
			bool __ret = __this.GetBooleanParameter (param, defaultValue);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes three arguments in Java order: the parameter name, an int length, and a default
		/// string. The descriptor "(Ljava/lang/String;ILjava/lang/String;)" must keep that order.
		/// </summary>
		[Register ("getCroppedStringParameter", "(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;", "GetGetCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_Handler")]
		protected virtual unsafe string GetCroppedStringParameter (string param, int maxLen, string defaultValue)
		{
			const string __id = "getCroppedStringParameter.(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (param);
			IntPtr native_p2 = JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// maxLen is passed as a plain jint; this wrapper does not check it against zero or
				// negative values.
				__args [1] = new JniArgumentValue (maxLen);
				__args [2] = new JniArgumentValue (native_p2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the returned Java string before finally deletes the two argument
			// references.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_getCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_getCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_getCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_);
			return cb_getCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_;
		}

		static IntPtr n_GetCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, int maxLen, IntPtr native_defaultValue)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string param = JNIEnv.GetString (native_param, JniHandleOwnership.DoNotTransfer);
			string defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			// The override's result becomes a new Java string; a null result is passed back to
			// Java as null.
			IntPtr __ret = JNIEnv.NewString (__this.GetCroppedStringParameter (param, maxLen, defaultValue));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='getDefaultIntThreshold' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultIntThreshold", "(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)I", "")]
		public static unsafe int GetDefaultIntThreshold (string parameter, global::Com.Brivomex.Pelvelix.Params.DocType docType)
		{
			// Static and called only from C#: the Register attribute names no handler, so there is
			// no managed override for Java to reach.
			const string __id = "getDefaultIntThreshold.(Ljava/lang/String;Lcom/brivomex/pelvelix/params/DocType;)I";
			IntPtr native_p0 = JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null docType is sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (docType == null ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
// InvokeInt32Method is the static form: there is no receiver, and the call goes through the class
// reference in _members.
var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the docType wrapper alive until the call has returned, since only its raw
				// handle was handed to JNI.
				global::System.GC.KeepAlive (docType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='getDefaultParameters' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.params.DocType']]"
		[Register ("getDefaultParameters", "(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetDefaultParameters (global::Com.Brivomex.Pelvelix.Params.DocType docType)
		{
			// Static like GetDefaultIntThreshold; it returns a JSONObject for the given document
			// type and has no instance state.
			const string __id = "getDefaultParameters.(Lcom/brivomex/pelvelix/params/DocType;)Lorg/json/JSONObject;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (docType == null ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference and takes ownership of it; a null result stays
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// docType must stay reachable until here because the call used its handle, not the
				// managed object.
				global::System.GC.KeepAlive (docType);
			}
		}

		static Delegate cb_getIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI;
#pragma warning disable 0169
		static Delegate GetGetIntArrayParameterValueInRange_Ljava_lang_String_IIarrayIHandler ()
		{
			if (cb_getIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI == null)
				cb_getIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI);
			return cb_getIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI;
		}

		static IntPtr n_GetIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_param, int minValue, int maxValue, IntPtr native_defaultValues)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string param = JNIEnv.GetString (native_param, JniHandleOwnership.DoNotTransfer);
			int[] defaultValues = (int[]) JNIEnv.GetArray (native_defaultValues, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override's int[] result is copied into a new Java array that is handed back to
			// the caller.
			IntPtr __ret = JNIEnv.NewArray (__this.GetIntArrayParameterValueInRange (param, minValue, maxValue, defaultValues));
			// After the override runs, its changes to defaultValues are written back into the
			// caller's Java array, matching the copy-back in the managed wrapper.
			if (defaultValues != null)
				JNIEnv.CopyArray (defaultValues, native_defaultValues);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Four arguments in order: name, two int bounds, and a default array. The bounds are plain
		/// ints with no ordering check here, so what happens when minValue exceeds maxValue is
		/// decided by whichever method is called.
		/// </summary>
		[Register ("getIntArrayParameterValueInRange", "(Ljava/lang/String;II[I)[I", "GetGetIntArrayParameterValueInRange_Ljava_lang_String_IIarrayIHandler")]
		protected virtual unsafe int[] GetIntArrayParameterValueInRange (string param, int minValue, int maxValue, int[] defaultValues)
		{
			const string __id = "getIntArrayParameterValueInRange.(Ljava/lang/String;II[I)[I";
			IntPtr native_p0 = JNIEnv.NewString (param);
			IntPtr native_p3 = JNIEnv.NewArray (defaultValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (minValue);
				__args [2] = new JniArgumentValue (maxValue);
				__args [3] = new JniArgumentValue (native_p3);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is a new managed int[] copied from the returned Java array, and the local
			// reference is freed; a Java null gives a null array.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Writes any Java-side changes back into defaultValues before freeing the
				// temporary Java array. For a null array both steps are skipped.
				if (defaultValues != null) {
					JNIEnv.CopyArray (native_p3, defaultValues);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				global::System.GC.KeepAlive (defaultValues);
			}
		}

		static Delegate cb_getIntParameterValueInRange_Ljava_lang_String_III;
#pragma warning disable 0169
		static Delegate GetGetIntParameterValueInRange_Ljava_lang_String_IIIHandler ()
		{
			if (cb_getIntParameterValueInRange_Ljava_lang_String_III == null)
				cb_getIntParameterValueInRange_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_GetIntParameterValueInRange_Ljava_lang_String_III);
			return cb_getIntParameterValueInRange_Ljava_lang_String_III;
		}

		static int n_GetIntParameterValueInRange_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_param, int minValue, int maxValue, int defaultValue)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string param = JNIEnv.GetString (native_param, JniHandleOwnership.DoNotTransfer);
			// Forwards the bounds and default unchanged to the managed override and returns its
			// int to Java.
			int __ret = __this.GetIntParameterValueInRange (param, minValue, maxValue, defaultValue);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Scalar counterpart of GetIntArrayParameterValueInRange; only the name string needs a
		/// temporary reference, and the three ints pass by value.
		/// </summary>
		[Register ("getIntParameterValueInRange", "(Ljava/lang/String;III)I", "GetGetIntParameterValueInRange_Ljava_lang_String_IIIHandler")]
		protected virtual unsafe int GetIntParameterValueInRange (string param, int minValue, int maxValue, int defaultValue)
		{
			const string __id = "getIntParameterValueInRange.(Ljava/lang/String;III)I";
			IntPtr native_p0 = JNIEnv.NewString (param);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (minValue);
				__args [2] = new JniArgumentValue (maxValue);
				__args [3] = new JniArgumentValue (defaultValue);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getStringParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetStringParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getStringParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getStringParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStringParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_getStringParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetStringParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_defaultValue)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string param = JNIEnv.GetString (native_param, JniHandleOwnership.DoNotTransfer);
			string defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			// Wraps the override's string result as a new Java string for the caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetStringParameter (param, defaultValue));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two string arguments, each given its own local reference and freed in finally after the
		/// result has been converted.
		/// </summary>
		[Register ("getStringParameter", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetStringParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetStringParameter (string param, string defaultValue)
		{
			const string __id = "getStringParameter.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (param);
			IntPtr native_p1 = JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getmImageQuality;
#pragma warning disable 0169
		static Delegate GetGetmImageQualityHandler ()
		{
			if (cb_getmImageQuality == null)
				cb_getmImageQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmImageQuality);
			return cb_getmImageQuality;
		}

		static int n_GetmImageQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetmImageQuality ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Marked obsolete; the compiler warns on every managed use, but the Java method is still
		/// called and a Java-to-managed handler is still registered.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getmImageQuality", "()I", "GetGetmImageQualityHandler")]
		public virtual unsafe int GetmImageQuality ()
		{
			const string __id = "getmImageQuality.()I";
		try {
			// Same virtual-dispatch rule as the other int getters; the result is not tied to
			// ImageQuality by this wrapper.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
		}

		static Delegate cb_getmJobName;
#pragma warning disable 0169
		static Delegate GetGetmJobNameHandler ()
		{
			if (cb_getmJobName == null)
				cb_getmJobName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetmJobName);
			return cb_getmJobName;
		}

		static IntPtr n_GetmJobName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetmJobName ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Also obsolete; it returns a Java string through the same local-reference handling as
		/// AppVersion.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getmJobName", "()Ljava/lang/String;", "GetGetmJobNameHandler")]
		public virtual unsafe string GetmJobName ()
		{
			const string __id = "getmJobName.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='BaseParamMgr']/method[@name='resetChangedValues' and count(parameter)=0]"
		[Register ("resetChangedValues", "()V", "")]
		public static unsafe void ResetChangedValues ()
		{
			// Static void call with no arguments, so null is passed as the argument pointer and
			// nothing needs to be freed.
			const string __id = "resetChangedValues.()V";
		try {
			// Runs on the class, not an instance, so any effect applies no matter which
			// BaseParamMgr is in use.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		} finally {
		}
		}

		static Delegate cb_wasParameterPassedIn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWasParameterPassedIn_Ljava_lang_String_Handler ()
		{
			if (cb_wasParameterPassedIn_Ljava_lang_String_ == null)
				cb_wasParameterPassedIn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_WasParameterPassedIn_Ljava_lang_String_);
			return cb_wasParameterPassedIn_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides WasParameterPassedIn; it borrows the
		/// param string and returns the override's bool.
		/// </summary>
		static bool n_WasParameterPassedIn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param)
		{
			global::Com.Brivomex.Pelvelix.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string param = JNIEnv.GetString (native_param, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WasParameterPassedIn (param);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual, with one string argument, so only the name's local reference is
		/// made and freed.
		/// </summary>
		[Register ("wasParameterPassedIn", "(Ljava/lang/String;)Z", "GetWasParameterPassedIn_Ljava_lang_String_Handler")]
		protected virtual unsafe bool WasParameterPassedIn (string param)
		{
			const string __id = "wasParameterPassedIn.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (param);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns the Java method's jboolean directly; a managed subclass sees its own
				// override only when Java calls through n_WasParameterPassedIn.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
