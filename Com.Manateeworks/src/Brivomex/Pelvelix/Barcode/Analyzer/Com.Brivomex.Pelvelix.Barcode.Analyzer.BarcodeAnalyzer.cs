/*
 * Exposes a Java barcode-analyzer object to managed code through JNI. Each property reads or
 * writes a field of the Java object, looked up by name and JNI type signature. Each method
 * forwards its arguments to the Java method with the same signature, and all of these lookups go
 * through the static _members table. The constructor must create the Java instance before Init,
 * Analyze, OnEvent, UpdateOrientation or Deinit can act on it. Each virtual method also has a
 * static n_ callback, behind a lazily built delegate that its Register attribute names, so that a
 * Java-side call can reach a managed override. Analyze copies frame bytes into a Java array and
 * back again, so the caller's array reflects changes made on the other side.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Pelvelix.Barcode.Analyzer {
	/// <java-name>
	/// com/brivomex/pelvelix/barcode/analyzer/BarcodeAnalyzer
	/// </java-name>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/barcode/analyzer/BarcodeAnalyzer", DoNotGenerateAcw=true)]
	public class BarcodeAnalyzer : global::Java.Lang.Object
	{
		/// <java-name>
		/// mActivityContext
		/// </java-name>
		[global::Android.Runtime.Register ("mActivityContext")]
		protected global::Java.Lang.Ref.WeakReference MActivityContext {
			// Every read goes back to the Java field, so nothing is cached here. The wrapper takes
			// ownership of the local reference that JNI returns (TransferLocalRef), so the caller
			// must not release it separately.
			[global::Android.Runtime.Register ("mActivityContext", "Ljava/lang/ref/WeakReference;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (_members.InstanceFields.GetObjectValue ("mActivityContext.Ljava/lang/ref/WeakReference;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("mActivityContext", "Ljava/lang/ref/WeakReference;", "")] set {
				// The value is turned into a local JNI reference only for the duration of the
				// store.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mActivityContext.Ljava/lang/ref/WeakReference;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The Java field now holds its own reference, so the temporary local one is
					// released here; without this, local references would pile up in the current
					// JNI frame on every assignment.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mBarcodeParamMgr
		/// </java-name>
		[global::Android.Runtime.Register ("mBarcodeParamMgr")]
		protected global::Com.Brivomex.Pelvelix.Params.BarcodeParamMgr MBarcodeParamMgr {
			[global::Android.Runtime.Register ("mBarcodeParamMgr", "Lcom/brivomex/pelvelix/params/BarcodeParamMgr;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.BarcodeParamMgr> (_members.InstanceFields.GetObjectValue ("mBarcodeParamMgr.Lcom/brivomex/pelvelix/params/BarcodeParamMgr;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("mBarcodeParamMgr", "Lcom/brivomex/pelvelix/params/BarcodeParamMgr;", "")] set {
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mBarcodeParamMgr.Lcom/brivomex/pelvelix/params/BarcodeParamMgr;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mDeviceOrientation
		/// </java-name>
		[global::Android.Runtime.Register ("mDeviceOrientation")]
		protected int MDeviceOrientation {
			[global::Android.Runtime.Register ("mDeviceOrientation", "I", "")] get {
				// Primitive fields are read and written by value, so no JNI references need
				// creating or freeing, unlike the object-typed fields.
				int __ret = _members.InstanceFields.GetInt32Value ("mDeviceOrientation.I", this);
				return __ret;
			}
			[global::Android.Runtime.Register ("mDeviceOrientation", "I", "")] set {
				try {
					_members.InstanceFields.SetValue ("mDeviceOrientation.I", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// mDocumentOrientation
		/// </java-name>
		[global::Android.Runtime.Register ("mDocumentOrientation")]
		protected int MDocumentOrientation {
			[global::Android.Runtime.Register ("mDocumentOrientation", "I", "")] get {
				int __ret = _members.InstanceFields.GetInt32Value ("mDocumentOrientation.I", this);
				return __ret;
			}
			[global::Android.Runtime.Register ("mDocumentOrientation", "I", "")] set {
				try {
					_members.InstanceFields.SetValue ("mDocumentOrientation.I", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// mIsAnalyzingFrame
		/// </java-name>
		[global::Android.Runtime.Register ("mIsAnalyzingFrame")]
		protected bool MIsAnalyzingFrame {
			[global::Android.Runtime.Register ("mIsAnalyzingFrame", "Z", "")] get {
				bool __ret = _members.InstanceFields.GetBooleanValue ("mIsAnalyzingFrame.Z", this);
				return __ret;
			}
			[global::Android.Runtime.Register ("mIsAnalyzingFrame", "Z", "")] set {
				try {
					_members.InstanceFields.SetValue ("mIsAnalyzingFrame.Z", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// mIsInitialized
		/// </java-name>
		[global::Android.Runtime.Register ("mIsInitialized")]
		protected bool MIsInitialized {
			[global::Android.Runtime.Register ("mIsInitialized", "Z", "")] get {
				bool __ret = _members.InstanceFields.GetBooleanValue ("mIsInitialized.Z", this);
				return __ret;
			}
			[global::Android.Runtime.Register ("mIsInitialized", "Z", "")] set {
				try {
					_members.InstanceFields.SetValue ("mIsInitialized.Z", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// mPreviewHeight
		/// </java-name>
		[global::Android.Runtime.Register ("mPreviewHeight")]
		protected int MPreviewHeight {
			[global::Android.Runtime.Register ("mPreviewHeight", "I", "")] get {
				int __ret = _members.InstanceFields.GetInt32Value ("mPreviewHeight.I", this);
				return __ret;
			}
			[global::Android.Runtime.Register ("mPreviewHeight", "I", "")] set {
				try {
					_members.InstanceFields.SetValue ("mPreviewHeight.I", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// mPreviewWidth
		/// </java-name>
		[global::Android.Runtime.Register ("mPreviewWidth")]
		protected int MPreviewWidth {
			[global::Android.Runtime.Register ("mPreviewWidth", "I", "")] get {
				int __ret = _members.InstanceFields.GetInt32Value ("mPreviewWidth.I", this);
				return __ret;
			}
			[global::Android.Runtime.Register ("mPreviewWidth", "I", "")] set {
				try {
					_members.InstanceFields.SetValue ("mPreviewWidth.I", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// mPreviewYuv
		/// </java-name>
		[global::Android.Runtime.Register ("mPreviewYuv")]
		protected global::System.Collections.Generic.IList<byte> MPreviewYuv {
			// Each get fetches the current array from the Java field and wraps it as an
			// IList<byte>, taking ownership of the returned local reference.
			[global::Android.Runtime.Register ("mPreviewYuv", "[B", "")] get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("mPreviewYuv.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("mPreviewYuv", "[B", "")] set {
				// The list is copied into a Java byte array whose local reference is stored in the
				// field and then freed in the finally block.
				var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mPreviewYuv.[B", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved from the class name given to it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base compare an instance's
		/// runtime type against this bound type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single lookup table for this Java class. Every "name.signature" string in the file is
		/// resolved through it, so each string must match the Java member exactly or the lookup
		/// fails at run time rather than at compile time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/pelvelix/barcode/analyzer/BarcodeAnalyzer", typeof (BarcodeAnalyzer));

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected BarcodeAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// <para>android.content.Context activityContext org.json.JSONObject parameters int deviceOrientation int documentOrientation</para>
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lorg/json/JSONObject;II)V", "")]
		public unsafe BarcodeAnalyzer (global::Android.Content.Context activityContext, global::Org.Json.JSONObject parameters, int deviceOrientation, int documentOrientation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set only if this peer was attached to a Java object before the
			// body ran; returning keeps that object instead of building a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the order of the signature (Context, JSONObject, int, int); a
				// null context or parameters object is passed as IntPtr.Zero, which Java receives
				// as null.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (deviceOrientation);
				__args [3] = new global::Java.Interop.JniArgumentValue (documentOrientation);
				// Passing GetType() rather than the bound type means a managed subclass gets an
				// instance of its own registered Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;II)V", GetType (), __args);
				// SetHandle takes ownership of the reference from the first step and attaches this
				// wrapper to it before FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;II)V", this, __args);
			} finally {
				// Only raw handles were passed, so both wrappers are kept reachable until the JNI
				// call returns; otherwise the collector could finalize them and release their
				// references during the call.
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Cached delegate, built on the first request and reused for every later registration.
		/// </summary>
		static Delegate cb_analyze_arrayBII;
		static Delegate GetAnalyze_arrayBIIHandler ()
		{
			if (cb_analyze_arrayBII == null)
				cb_analyze_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Analyze_arrayBII);
			return cb_analyze_arrayBII;
		}

		/// <summary>
		/// Entry point for Java calls to analyze. It finds the managed wrapper without taking
		/// ownership and copies the Java byte array into a managed one. It then runs the managed
		/// Analyze, which may be an override, and returns the result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Analyze_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBytes, int previewWidth, int previewHeight)
		{
			global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] imageBytes = (byte[]) JNIEnv.GetArray (native_imageBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Analyze (imageBytes, previewWidth, previewHeight));
			// A null Java array gives a null imageBytes, so the copy-back is skipped; otherwise
			// any changes the managed code made to the bytes are written back so the Java caller
			// sees them.
			if (imageBytes != null)
				JNIEnv.CopyArray (imageBytes, native_imageBytes);
			return __ret;
		}

		/// <java-name>
		/// <para>byte[] imageBytes, int previewWidth, int previewHeight</para>
		/// </java-name>
		[global::Android.Runtime.Register ("analyze", "([BII)Lcom/brivomex/pelvelix/barcode/events/BarcodeAnalyzerResult;", "GetAnalyze_arrayBIIHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Barcode.Events.BarcodeAnalyzerResult Analyze (byte[] imageBytes, int previewWidth, int previewHeight)
		{
			// The managed bytes are copied into a new Java array because JNI cannot pass a managed
			// array directly.
			IntPtr native_imageBytes = JNIEnv.NewArray (imageBytes);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_imageBytes);
				__args [1] = new global::Java.Interop.JniArgumentValue (previewWidth);
				__args [2] = new global::Java.Interop.JniArgumentValue (previewHeight);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("analyze.([BII)Lcom/brivomex/pelvelix/barcode/events/BarcodeAnalyzerResult;", this, __args);
				// The result wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Barcode.Events.BarcodeAnalyzerResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// With a null imageBytes there is nothing to copy back or delete. Otherwise any
				// writes the Java method made to the frame are copied into the caller's array
				// before the local array reference is freed.
				if (imageBytes != null) {
					JNIEnv.CopyArray (native_imageBytes, imageBytes);
					JNIEnv.DeleteLocalRef (native_imageBytes);
				}
			}
		}

		static Delegate cb_deinit;
		static Delegate GetDeinitHandler ()
		{
			if (cb_deinit == null)
				cb_deinit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deinit);
			return cb_deinit;
		}

		/// <summary>
		/// Routes a Java-side deinit call to the managed Deinit, which may be overridden.
		/// </summary>
		static void n_Deinit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Deinit ();
		}

		/// <java-name>
		/// deinit
		/// </java-name>
		[global::Android.Runtime.Register ("deinit", "()V", "GetDeinitHandler")]
		public virtual unsafe void Deinit ()
		{
			try {
				// The signature ()V takes no arguments, so no argument buffer is built.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deinit.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_init;
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Routes a Java-side init call to the managed Init and hands its bool back to Java
		/// unchanged.
		/// </summary>
		static bool n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Init ();
		}

		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "()Z", "GetInitHandler")]
		public virtual unsafe bool Init ()
		{
			try {
				// Returns whatever boolean the Java init method produces.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("init.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_onEvent_Lcom_brivomex_pelvelix_barcode_events_SetBarcodeSpeedEvent_;
		static Delegate GetOnEvent_Lcom_brivomex_pelvelix_barcode_events_SetBarcodeSpeedEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_pelvelix_barcode_events_SetBarcodeSpeedEvent_ == null)
				cb_onEvent_Lcom_brivomex_pelvelix_barcode_events_SetBarcodeSpeedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Lcom_brivomex_pelvelix_barcode_events_SetBarcodeSpeedEvent_);
			return cb_onEvent_Lcom_brivomex_pelvelix_barcode_events_SetBarcodeSpeedEvent_;
		}

		/// <summary>
		/// Routes a Java onEvent call to the managed OnEvent. It wraps both the analyzer and the
		/// event with DoNotTransfer because those references belong to the Java caller's frame.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_pelvelix_barcode_events_SetBarcodeSpeedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Barcode.Events.SetBarcodeSpeedEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Barcode.Events.SetBarcodeSpeedEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}

		/// <java-name>
		/// <para>com.brivomex.pelvelix.barcode.events.SetBarcodeSpeedEvent e</para>
		/// </java-name>
		[global::Android.Runtime.Register ("onEvent", "(Lcom/brivomex/pelvelix/barcode/events/SetBarcodeSpeedEvent;)V", "GetOnEvent_Lcom_brivomex_pelvelix_barcode_events_SetBarcodeSpeedEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Pelvelix.Barcode.Events.SetBarcodeSpeedEvent e)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null event is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : e.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/pelvelix/barcode/events/SetBarcodeSpeedEvent;)V", this, __args);
			} finally {
				// Keeps the event wrapper alive until the Java call has finished using its handle.
				global::System.GC.KeepAlive (e);
			}
		}

		static Delegate cb_updateOrientation_II;
		static Delegate GetUpdateOrientation_IIHandler ()
		{
			if (cb_updateOrientation_II == null)
				cb_updateOrientation_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_UpdateOrientation_II);
			return cb_updateOrientation_II;
		}

		/// <summary>
		/// Routes a Java updateOrientation call to the managed method, keeping the
		/// device-then-document order of the two ints.
		/// </summary>
		static void n_UpdateOrientation_II (IntPtr jnienv, IntPtr native__this, int deviceOrientation, int documentOrientation)
		{
			global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateOrientation (deviceOrientation, documentOrientation);
		}

		/// <java-name>
		/// <para>int deviceOrientation int documentOrientation</para>
		/// </java-name>
		[global::Android.Runtime.Register ("updateOrientation", "(II)V", "GetUpdateOrientation_IIHandler")]
		public virtual unsafe void UpdateOrientation (int deviceOrientation, int documentOrientation)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The order must match the (II)V signature: deviceOrientation first,
				// documentOrientation second; swapping them would still compile and run but pass
				// each value into the other parameter.
				__args [0] = new global::Java.Interop.JniArgumentValue (deviceOrientation);
				__args [1] = new global::Java.Interop.JniArgumentValue (documentOrientation);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateOrientation.(II)V", this, __args);
			} finally {
			}
		}

	}
}
