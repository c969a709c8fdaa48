/*
 * Exposes a Java analyzer object to .NET on Android by sending every managed member through JNI.
 * Members are found by "name.signature" strings resolved against the static _members table. Each
 * virtual Java method has three parts: a public or protected wrapper that calls Java, a cached
 * delegate, and a static n_ callback. The delegate and callback let Java reach a managed subclass
 * override. Constructors create the Java object unless the runtime has already attached one.
 * Arrays are copied into Java before each call and back into the managed array afterwards, and
 * every temporary local reference is released before returning.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Analyzer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/analyzer/PelveLixAnalyzer", DoNotGenerateAcw=true)]
	public class PelveLixAnalyzer : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members. The `new` keyword hides the inherited
		/// member of the same name, so code that goes through this type gets this Java class and
		/// not a base class. The handle belongs to _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when the runtime surfaces a Java
		/// reference as this type. The transfer argument says whether the wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected PelveLixAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/constructor[@name='PelveLixAnalyzer' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/json/JSONObject;IIZ)V", "")]
		public unsafe PelveLixAnalyzer (global::Android.Content.Context p0, global::Org.Json.JSONObject p1, int p2, int p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side created the object first and the
			// runtime built this managed peer around it. Creating a second Java instance in that
			// case would break the one-to-one pairing, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The five argument slots live on the stack and follow the JNI signature in order
				// and type (object, object, int, int, boolean). Reordering them would pass values
				// to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null Context or JSONObject is passed to Java as a null reference rather than
				// failing here. Whether Java accepts null is decided by the Java constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// GetType() is passed so that a managed subclass is created with the Java class
				// registered for that subclass. Creation is split into a start call and a finish
				// call so that SetHandle can register this peer in between. Callbacks fired while
				// the Java constructor runs can then find the managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;IIZ)V", GetType (), __args);
				// With TransferLocalRef the wrapper takes ownership of the local reference
				// returned by the start call, so the constructor leaves no local reference behind.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;IIZ)V", this, __args);
			} finally {
				// Keeps p0 and p1 reachable until the JNI call has returned. Without this, the GC
				// could collect them right after their Handle was read, while Java is still using
				// those references.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getNativeDocType when a managed subclass
		/// overrides NativeDocType. It stays null until the handler below first runs.
		/// </summary>
		static Delegate cb_getNativeDocType;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the NativeDocType getter names this method as its connector.
		/// It builds the delegate on the first call and returns the same instance on every later
		/// call.
		/// </summary>
		static Delegate GetGetNativeDocTypeHandler ()
		{
			// The delegate is kept in a static field so it stays alive for as long as Java holds
			// the native function pointer. JNINativeWrapper.CreateDelegate wraps
			// n_GetNativeDocType so that a managed exception is handed back to Java instead of
			// escaping across the native boundary.
			if (cb_getNativeDocType == null)
				cb_getNativeDocType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNativeDocType);
			return cb_getNativeDocType;
		}

		/// <summary>
		/// Java calls this function with its own reference to the object. DoNotTransfer maps that
		/// reference to the existing managed peer without taking ownership, because the reference
		/// belongs to the Java caller.
		/// </summary>
		static int n_GetNativeDocType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override supplies the value that Java
			// receives.
			return __this.NativeDocType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='getNativeDocType' and count(parameter)=0]"
		protected unsafe virtual int NativeDocType {
			// Links this getter to the Java method getNativeDocType with signature "()I". The
			// third argument names the connector that the runtime uses when a subclass overrides
			// the getter.
			[Register ("getNativeDocType", "()I", "GetGetNativeDocTypeHandler")]
			get {
				try {
					// Calls the Java method through the "name.signature" key, which _members
					// resolves against this class. The finally block is empty because no arguments
					// or local references need releasing.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getNativeDocType.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getNativeGeo. It follows the same lazy pattern as
		/// cb_getNativeDocType.
		/// </summary>
		static Delegate cb_getNativeGeo;
#pragma warning disable 0169
		static Delegate GetGetNativeGeoHandler ()
		{
			// Created on first use and reused afterwards. Keeping it in a static field keeps the
			// native entry point valid while Java can still call it.
			if (cb_getNativeGeo == null)
				cb_getNativeGeo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNativeGeo);
			return cb_getNativeGeo;
		}

		/// <summary>
		/// Callback from Java for getNativeGeo. It resolves the managed peer without owning the
		/// reference and returns the virtual NativeGeo value.
		/// </summary>
		static int n_GetNativeGeo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeGeo;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='getNativeGeo' and count(parameter)=0]"
		protected unsafe virtual int NativeGeo {
			// NativeGeo calls the Java method getNativeGeo, whereas MNativeGeo further down reads
			// the mNativeGeo field directly. An override of the method changes only what NativeGeo
			// returns, not what MNativeGeo reads.
			[Register ("getNativeGeo", "()I", "GetGetNativeGeoHandler")]
			get {
				try {
					// Returns the Java int unchanged. There is no conversion or range check on the
					// managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getNativeGeo.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// These constants are copied into each calling assembly when that assembly is built.
		/// Changing a value here has no effect on callers that were built earlier.
		/// </summary>
		[Register ("MEASURED_FILL_WIDTH")]
		public const int MeasuredFillWidth = (int) 0;

		/// <summary>
		/// MeasuredFrameChecksPassed, Sharpness and Y all equal 1, and MeasuredFillWidth and X both
		/// equal 0. A bare number therefore cannot tell which of these constants produced it.
		/// </summary>
		[Register ("MEASURED_FRAME_CHECKS_PASSED")]
		public const int MeasuredFrameChecksPassed = (int) 1;

		/// <summary>
		/// Has the same value as MeasuredFrameChecksPassed and Y. A switch that mixes constants
		/// from these groups would have duplicate case labels and would not compile.
		/// </summary>
		[Register ("SHARPNESS")]
		public const int Sharpness = (int) 1;

		/// <summary>
		/// X and Y are 0 and 1, so they can serve as positions in a two-element pair.
		/// </summary>
		[Register ("X")]
		public const int X = (int) 0;

		[Register ("Y")]
		public const int Y = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/field[@name='mAppContext']"
		[Register ("mAppContext")]
		protected global::Android.Content.Context MAppContext {
			// Every get reads the Java field again; nothing is cached on the managed side.
			// GetObjectValue returns a new local reference, GetObject takes it over with
			// TransferLocalRef, and a null field gives null.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("mAppContext.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary local reference for the value. A null value gives a zero
				// handle, which stores null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once the assignment is made, the Java field holds its own reference to the
					// object. Deleting the temporary reference in the finally block therefore does
					// not clear the field.
					_members.InstanceFields.SetValue ("mAppContext.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws. Repeated sets on a thread that never returns
					// to Java would otherwise fill its local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/field[@name='mIsInitialized']"
		[Register ("mIsInitialized")]
		protected bool MIsInitialized {
			get {
				// The "Z" in the key must match the Java field's boolean type, or the field lookup
				// fails. Primitive values cross JNI by value, so there is no handle to release.
				bool __v = _members.InstanceFields.GetBooleanValue ("mIsInitialized.Z", this);
				return __v;
			}
			set {
				try {
					// Writes straight into the Java field. The finally block is empty because no
					// reference was created.
					_members.InstanceFields.SetValue ("mIsInitialized.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/field[@name='mIsTheOnlyAnalyzer']"
		[Register ("mIsTheOnlyAnalyzer")]
		protected bool MIsTheOnlyAnalyzer {
			get {
				// Reads the boolean field mIsTheOnlyAnalyzer each time, the same way
				// MIsInitialized does.
				bool __v = _members.InstanceFields.GetBooleanValue ("mIsTheOnlyAnalyzer.Z", this);
				return __v;
			}
			set {
				try {
					// Stores the value into the Java field. Java code that reads
					// mIsTheOnlyAnalyzer sees the new value straight away.
					_members.InstanceFields.SetValue ("mIsTheOnlyAnalyzer.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/field[@name='mNativeGeo']"
		[Register ("mNativeGeo")]
		protected int MNativeGeo {
			get {
				// Reads the int field directly with the "I" signature. The value can differ from
				// the NativeGeo property when a subclass overrides getNativeGeo.
				int __v = _members.InstanceFields.GetInt32Value ("mNativeGeo.I", this);
				return __v;
			}
			set {
				try {
					// Writes the field only. It does not call getNativeGeo or any other Java
					// method.
					_members.InstanceFields.SetValue ("mNativeGeo.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/field[@name='mParamMgr']"
		[Register ("mParamMgr")]
		protected global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr MParamMgr {
			get {
				// The type in the key, "Lcom/brivomex/pelvelix/params/ScienceParamMgr;", must
				// match the declared Java field type exactly, or the lookup fails. The returned
				// local reference is owned by the wrapper that GetObject produces.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Params.ScienceParamMgr> (_members.InstanceFields.GetObjectValue ("mParamMgr.Lcom/brivomex/pelvelix/params/ScienceParamMgr;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Uses the same temporary-local-reference pattern as MAppContext. The local is
				// released in the finally block once the Java field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mParamMgr.Lcom/brivomex/pelvelix/params/ScienceParamMgr;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/field[@name='mScience']"
		[Register ("mScience")]
		protected global::Com.Brivomex.Pelvelix.Natives.PelveLixScience MScience {
			get {
				// Reads mScience on every access. Two reads can return the same peer or different
				// ones, depending on what Java code stored in between.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Natives.PelveLixScience> (_members.InstanceFields.GetObjectValue ("mScience.Lcom/brivomex/pelvelix/natives/PelveLixScience;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a local reference for the assignment and releases it in the finally
				// block, even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mScience.Lcom/brivomex/pelvelix/natives/PelveLixScience;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The suffix of the field name encodes the Java parameter type, so each overload gets its
		/// own cached delegate. The handler below is found by its exact name in the Register
		/// attribute.
		/// </summary>
		static Delegate cb_addGoodFrameUxpData_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_;
#pragma warning disable 0169
		static Delegate GetAddGoodFrameUxpData_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_Handler ()
		{
			// Wraps a callback that takes the object reference and one object argument and returns
			// nothing. The Action shape must match the parameter list of n_AddGoodFrameUxpData.
			if (cb_addGoodFrameUxpData_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_ == null)
				cb_addGoodFrameUxpData_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddGoodFrameUxpData_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_);
			return cb_addGoodFrameUxpData_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides AddGoodFrameUxpData. Both references
		/// are borrowed from the Java caller, so DoNotTransfer is used for each. A null argument
		/// reaches the override as null.
		/// </summary>
		static void n_AddGoodFrameUxpData_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Analyzer.AnalyzeResponseExtraInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.AnalyzeResponseExtraInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddGoodFrameUxpData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='addGoodFrameUxpData' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.analyzer.IAnalyzeResponse.ExtraInfo']]"
		[Register ("addGoodFrameUxpData", "(Lcom/brivomex/pelvelix/analyzer/IAnalyzeResponse$ExtraInfo;)V", "GetAddGoodFrameUxpData_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_Handler")]
		public virtual unsafe void AddGoodFrameUxpData (global::Com.Brivomex.Pelvelix.Analyzer.AnalyzeResponseExtraInfo p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Accepts any AnalyzeResponseExtraInfo, including the nested
				// PelveLixAnalyzerExtraInfo, which derives from it. A null argument is passed to
				// Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addGoodFrameUxpData.(Lcom/brivomex/pelvelix/analyzer/IAnalyzeResponse$ExtraInfo;)V", this, __args);
			} finally {
				// Keeps p0 reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for analyze, whose signature is a byte array and three ints returning an
		/// object.
		/// </summary>
		static Delegate cb_analyze_arrayBIII;
#pragma warning disable 0169
		static Delegate GetAnalyze_arrayBIIIHandler ()
		{
			// The Func shape is environment, this, array handle, three ints and result handle. It
			// must match n_Analyze_arrayBIII.
			if (cb_analyze_arrayBIII == null)
				cb_analyze_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_Analyze_arrayBIII);
			return cb_analyze_arrayBIII;
		}

		/// <summary>
		/// When Java calls a managed override of Analyze, this function copies the Java byte array
		/// into a new managed array and runs the override.
		/// </summary>
		static IntPtr n_Analyze_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result becomes a fresh local reference for Java to own. This happens before the
			// copy-back, so the result is ready even when the array is large.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Analyze (p0, p1, p2, p3));
			// Writes any changes the override made to the managed array back into the Java array,
			// so the Java caller sees them. The copy-back is skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='analyze' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("analyze", "([BIII)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;", "GetAnalyze_arrayBIIIHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult Analyze (byte[] p0, int p1, int p2, int p3)
		{
			// Copies the managed bytes into a new Java array before the call. A 1,000,000-byte
			// buffer is copied twice per call, once in and once back in the finally block, so the
			// cost grows with the size of the array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The Java result arrives as a local reference, and GetObject takes it over with
				// TransferLocalRef. A null result from Java gives null here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("analyze.([BIII)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Because this runs in finally, the copy-back happens even when the Java call
				// throws. The managed array then holds whatever Java had written, and the
				// temporary Java array is always deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for deinit, a Java method with no arguments and no result.
		/// </summary>
		static Delegate cb_deinit;
#pragma warning disable 0169
		static Delegate GetDeinitHandler ()
		{
			if (cb_deinit == null)
				cb_deinit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deinit);
			return cb_deinit;
		}

		/// <summary>
		/// Lets Java reach a managed override of Deinit through the peer that the runtime already
		/// tracks.
		/// </summary>
		static void n_Deinit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Deinit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='deinit' and count(parameter)=0]"
		[Register ("deinit", "()V", "GetDeinitHandler")]
		public virtual unsafe void Deinit ()
		{
			try {
				// Calls the Java deinit method with no arguments. There are no references to
				// release afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deinit.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for disableSpikeNormalizerForTest, following the same pattern as the
		/// other no-argument methods.
		/// </summary>
		static Delegate cb_disableSpikeNormalizerForTest;
#pragma warning disable 0169
		static Delegate GetDisableSpikeNormalizerForTestHandler ()
		{
			if (cb_disableSpikeNormalizerForTest == null)
				cb_disableSpikeNormalizerForTest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableSpikeNormalizerForTest);
			return cb_disableSpikeNormalizerForTest;
		}

		static void n_DisableSpikeNormalizerForTest (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer without taking ownership, then calls the virtual method so an
			// override can run.
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableSpikeNormalizerForTest ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='disableSpikeNormalizerForTest' and count(parameter)=0]"
		[Register ("disableSpikeNormalizerForTest", "()V", "GetDisableSpikeNormalizerForTestHandler")]
		public virtual unsafe void DisableSpikeNormalizerForTest ()
		{
			try {
				// Forwards the call to Java with no arguments and ignores nothing, because the
				// method returns void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disableSpikeNormalizerForTest.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// ForceAnalyze is protected, so managed code outside subclasses cannot call it. The
		/// connector still lets Java call a managed override of it.
		/// </summary>
		static Delegate cb_forceAnalyze_arrayBIII;
#pragma warning disable 0169
		static Delegate GetForceAnalyze_arrayBIIIHandler ()
		{
			if (cb_forceAnalyze_arrayBIII == null)
				cb_forceAnalyze_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_ForceAnalyze_arrayBIII);
			return cb_forceAnalyze_arrayBIII;
		}

		static IntPtr n_ForceAnalyze_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a managed array for the override. A null Java array
			// gives a null managed array, and the copy-back after the call is then skipped.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ForceAnalyze (p0, p1, p2, p3));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='forceAnalyze' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("forceAnalyze", "([BIII)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;", "GetForceAnalyze_arrayBIIIHandler")]
		protected virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult ForceAnalyze (byte[] p0, int p1, int p2, int p3)
		{
			// The array handling is the same as in Analyze: copy in, call, copy back, then delete
			// the temporary Java array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("forceAnalyze.([BIII)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;", this, __args);
				// Takes over the returned local reference. A null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies Java's changes back into p0 and releases the temporary array, even if the
				// Java call threw.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getNativeColorSpace, which takes one int and returns one int.
		/// </summary>
		static Delegate cb_getNativeColorSpace_I;
#pragma warning disable 0169
		static Delegate GetGetNativeColorSpace_IHandler ()
		{
			if (cb_getNativeColorSpace_I == null)
				cb_getNativeColorSpace_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetNativeColorSpace_I);
			return cb_getNativeColorSpace_I;
		}

		/// <summary>
		/// Passes the int straight through to the virtual method and returns its result to Java
		/// without any conversion.
		/// </summary>
		static int n_GetNativeColorSpace_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetNativeColorSpace (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='getNativeColorSpace' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNativeColorSpace", "(I)I", "GetGetNativeColorSpace_IHandler")]
		protected virtual unsafe int GetNativeColorSpace (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single int argument is passed by value. Any value is accepted on the managed
				// side; validation, if any, is done in Java.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getNativeColorSpace.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for init, which returns a boolean.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Returns the managed override's bool to Java as the Java boolean result.
		/// </summary>
		static bool n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()Z", "GetInitHandler")]
		public virtual unsafe bool Init ()
		{
			try {
				// Returns exactly what Java init returns. This wrapper does not itself set or
				// check MIsInitialized.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("init.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onManualPictureTaken, which takes one byte array and returns an
		/// object.
		/// </summary>
		static Delegate cb_onManualPictureTaken_arrayB;
#pragma warning disable 0169
		static Delegate GetOnManualPictureTaken_arrayBHandler ()
		{
			if (cb_onManualPictureTaken_arrayB == null)
				cb_onManualPictureTaken_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnManualPictureTaken_arrayB);
			return cb_onManualPictureTaken_arrayB;
		}

		static IntPtr n_OnManualPictureTaken_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java bytes into a managed array for the override, then copies them back
			// after the call. The result handle is created before the copy-back.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnManualPictureTaken (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='onManualPictureTaken' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onManualPictureTaken", "([B)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;", "GetOnManualPictureTaken_arrayBHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult OnManualPictureTaken (byte[] p0)
		{
			// Same copy-in and copy-back pattern as Analyze, but with a single argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onManualPictureTaken.([B)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even on failure, so the Java array is released and p0 reflects whatever
				// Java wrote.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for postAnalyzerForTesting, which takes a ScienceIqaResults and returns a
		/// result object.
		/// </summary>
		static Delegate cb_postAnalyzerForTesting_Lcom_brivomex_pelvelix_analyzer_ScienceIqaResults_;
#pragma warning disable 0169
		static Delegate GetPostAnalyzerForTesting_Lcom_brivomex_pelvelix_analyzer_ScienceIqaResults_Handler ()
		{
			if (cb_postAnalyzerForTesting_Lcom_brivomex_pelvelix_analyzer_ScienceIqaResults_ == null)
				cb_postAnalyzerForTesting_Lcom_brivomex_pelvelix_analyzer_ScienceIqaResults_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostAnalyzerForTesting_Lcom_brivomex_pelvelix_analyzer_ScienceIqaResults_);
			return cb_postAnalyzerForTesting_Lcom_brivomex_pelvelix_analyzer_ScienceIqaResults_;
		}

		static IntPtr n_PostAnalyzerForTesting_Lcom_brivomex_pelvelix_analyzer_ScienceIqaResults_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is borrowed from Java with DoNotTransfer. There are no arrays
			// here, so nothing is copied back after the call.
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PostAnalyzerForTesting (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='postAnalyzerForTesting' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.analyzer.ScienceIqaResults']]"
		[Register ("postAnalyzerForTesting", "(Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;", "GetPostAnalyzerForTesting_Lcom_brivomex_pelvelix_analyzer_ScienceIqaResults_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult PostAnalyzerForTesting (global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only an object handle is passed, so the only cleanup needed is the KeepAlive in
				// the finally block.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postAnalyzerForTesting.(Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setOrientation, which takes two ints.
		/// </summary>
		static Delegate cb_setOrientation_II;
#pragma warning disable 0169
		static Delegate GetSetOrientation_IIHandler ()
		{
			if (cb_setOrientation_II == null)
				cb_setOrientation_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetOrientation_II);
			return cb_setOrientation_II;
		}

		/// <summary>
		/// Passes both ints to the override in the order Java supplied them.
		/// </summary>
		static void n_SetOrientation_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOrientation (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer']/method[@name='setOrientation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setOrientation", "(II)V", "GetSetOrientation_IIHandler")]
		public virtual unsafe void SetOrientation (int p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The two ints must stay in the order of the "(II)V" signature. Because both are
				// int, swapping p0 and p1 would still compile but would send the values to the
				// other Java parameter.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrientation.(II)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the member table for the Java class
		/// "com/brivomex/pelvelix/analyzer/PelveLixAnalyzer" together with this managed type. Every
		/// key string in this class is resolved against it, and it is set up by the type
		/// initializer before any member first uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/analyzer/PelveLixAnalyzer", typeof (PelveLixAnalyzer));
		//
		// Strongly typed interop of inner types.
		//
		// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo']"
		[global::Android.Runtime.Register ("com/brivomex/pelvelix/analyzer/PelveLixAnalyzer$PelveLixAnalyzerExtraInfo", DoNotGenerateAcw=true)]
		public class PelveLixAnalyzerExtraInfo : global::Com.Brivomex.Pelvelix.Analyzer.AnalyzeResponseExtraInfo {
			/// <summary>
			/// Hides the outer class_ref so this nested type answers with its own Java class, not
			/// PelveLixAnalyzer's.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java instance of the nested class. The transfer argument decides
			/// who owns javaReference.
			/// </summary>
			protected PelveLixAnalyzerExtraInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo']/constructor[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='com.brivomex.pelvelix.analyzer.ScienceIqaResults'] and parameter[3][@type='int[]']]"
			[Register (".ctor", "([BLcom/brivomex/pelvelix/analyzer/ScienceIqaResults;[I)V", "")]
			public unsafe PelveLixAnalyzerExtraInfo (byte[] p0, global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults p1, int[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when the runtime has already attached one to this
				// peer.
				if (Handle != IntPtr.Zero)
					return;

				// p0 and p2 are copied into new Java arrays, while p1 is passed as its existing
				// handle. Passing null for p1 can match both this overload and the (byte[], int[],
				// int[]) overload, so a bare null does not compile; cast it to the intended type.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (native_p2);
					var __r = _members.InstanceMethods.StartCreateInstance ("([BLcom/brivomex/pelvelix/analyzer/ScienceIqaResults;[I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([BLcom/brivomex/pelvelix/analyzer/ScienceIqaResults;[I)V", this, __args);
				} finally {
					// Each array is copied back and released only if it was non-null. A null
					// argument never produced a Java array to release.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					// Keeps all three arguments reachable until the Java constructor has returned.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo']/constructor[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int[]']]"
			[Register (".ctor", "([B[I)V", "")]
			public unsafe PelveLixAnalyzerExtraInfo (byte[] p0, int[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The two-array overload copies both arrays into Java, creates the object, and
				// copies both arrays back in the finally block.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __r = _members.InstanceMethods.StartCreateInstance ("([B[I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([B[I)V", this, __args);
				} finally {
					// Copies Java's changes back into p0 and p1 and deletes the temporary arrays,
					// each only when its argument was non-null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo']/constructor[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int[]'] and parameter[3][@type='int[]']]"
			[Register (".ctor", "([B[I[I)V", "")]
			public unsafe PelveLixAnalyzerExtraInfo (byte[] p0, int[] p1, int[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Three separate Java arrays are created. Each is copied back and released on its
				// own null check in the finally block.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					var __r = _members.InstanceMethods.StartCreateInstance ("([B[I[I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([B[I[I)V", this, __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo']/constructor[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int[]'] and parameter[3][@type='int[][]']]"
			[Register (".ctor", "([I[I[[I)V", "")]
			public unsafe PelveLixAnalyzerExtraInfo (int[] p0, int[] p1, int[][] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				// The jagged int[][] is converted with NewArray<int[]>, which builds a Java array
				// of int arrays. The matching CopyArray<int[]> below writes the contents back.
				IntPtr native_p2 = JNIEnv.NewArray<int[]> (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					var __r = _members.InstanceMethods.StartCreateInstance ("([I[I[[I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([I[I[[I)V", this, __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						// Copies the nested arrays back and then deletes the outer Java array
						// reference. This runs only when p2 was non-null.
						JNIEnv.CopyArray<int[]> (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo']/field[@name='fourCorners']"
			[Register ("fourCorners")]
			public global::System.Collections.Generic.IList<int[]> FourCorners {
				get {
					// Reads the "[[I" field on every access and takes over the returned local
					// reference. The result is a list of int arrays, one entry per element of the
					// Java array.
					return global::Android.Runtime.JavaArray<int[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("fourCorners.[[I", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Builds a Java int[][] from the list and stores it in the field. The
					// temporary local reference is then released in the finally block.
					IntPtr native_value = global::Android.Runtime.JavaArray<int[]>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("fourCorners.[[I", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo']/field[@name='measuredValues']"
			[Register ("measuredValues")]
			public global::System.Collections.Generic.IList<int> MeasuredValues {
				get {
					// Reads the "[I" field measuredValues on every access and takes over the
					// returned local reference.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("measuredValues.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Converts the list into a Java int array, stores it, and deletes the
					// temporary reference.
					IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("measuredValues.[I", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzer.PelveLixAnalyzerExtraInfo']/field[@name='returnValues']"
			[Register ("returnValues")]
			public global::System.Collections.Generic.IList<int> ReturnValues {
				get {
					// Reads returnValues the same way MeasuredValues is read, through a newly
					// taken local reference.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("returnValues.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Stores a Java int array built from the list, then releases the local
					// reference.
					IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("returnValues.[I", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The nested class has its own table keyed by the "$" form of its Java name. Without
			/// it, field and constructor lookups would go against the outer class and fail.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/analyzer/PelveLixAnalyzer$PelveLixAnalyzerExtraInfo", typeof (global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer.PelveLixAnalyzerExtraInfo));
			/// <summary>
			/// Points the runtime at the nested table, so lookups for this type resolve against the
			/// nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// Reports the nested Java class handle, taken from the same table that JniPeerMembers
			/// returns.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type registered with the nested table, so it pairs with
			/// ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		/// <summary>
		/// Returns the outer class's _members so field and method lookups resolve against
		/// com/brivomex/pelvelix/analyzer/PelveLixAnalyzer.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports the outer Java class handle from _members, so it matches JniPeerMembers above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which pairs with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
