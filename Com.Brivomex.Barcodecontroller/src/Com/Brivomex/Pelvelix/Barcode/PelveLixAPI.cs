/*
 * Lets C# create and drive a Java barcode controller, built from a camera, a barcode analyzer,
 * JSON settings and, in one constructor, an executor service, which can then be started, ended and
 * fed camera frames. Calls go two ways through the shared _members table. Each public virtual
 * method forwards to the Java method named by its "name.signature" id. Each static n_ method
 * carries a Java call on an overriding managed subclass back into that virtual method, using a
 * delegate that its Get...Handler method creates once and caches. Frame byte arrays are copied
 * across and copied back after each call, so in-place changes on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Brivomex.Pelvelix.Barcode;

namespace Com.Brivomex.Pelvelix.Barcode {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.barcode']/class[@name='BarcodeController']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/barcode/BarcodeController", DoNotGenerateAcw=true)]
	public class BarcodeController : global::Java.Lang.Object, global::Com.Brivomex.Pelvelix.IFrameHandler {
		/// <summary>
		/// Hides the base class_ref so that code asking this type for its Java class gets this
		/// class's JNI handle, resolved through _members.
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
		/// ThresholdClass and ThresholdType name this class so the base Object can tell a plain
		/// BarcodeController from a managed subclass when it decides whether a Java call dispatches
		/// virtually or non-virtually. This keeps a subclass's call to base.Start() from looping
		/// back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every constructor and method looks
		/// up its Java member here by signature, and as a static readonly field it is set before
		/// any of them can run.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/pelvelix/barcode/BarcodeController", typeof (BarcodeController));

		/// <summary>
		/// Wraps a Java object that already exists rather than creating one. The transfer argument
		/// says whether this wrapper takes over the passed reference.
		/// </summary>
		protected BarcodeController (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.barcode']/class[@name='BarcodeController']/constructor[@name='BarcodeController' and count(parameter)=3 and parameter[1][@type='com.brivomex.pelvelix.ICamera'] and parameter[2][@type='com.brivomex.pelvelix.barcode.analyzer.BarcodeAnalyzer'] and parameter[3][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lcom/brivomex/pelvelix/ICamera;Lcom/brivomex/pelvelix/barcode/analyzer/BarcodeAnalyzer;Lorg/json/JSONObject;)V", "")]
		public unsafe BarcodeController (global::Com.Brivomex.Pelvelix.ICamera camera, global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer analyzer, global::Org.Json.JSONObject pelveLixSettings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero value means a peer is already
			// attached, and creating another Java object would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments must stay in the order of the JNI signature: camera, analyzer, then
				// settings. A null argument becomes IntPtr.Zero, which Java sees as null. A
				// non-null camera or analyzer must also be a Java.Lang.Object, or the cast throws
				// InvalidCastException.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((camera == null) ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
				__args [1] = new JniArgumentValue ((analyzer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analyzer).Handle);
				__args [2] = new JniArgumentValue ((pelveLixSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pelveLixSettings).Handle);
				// StartCreateInstance allocates the Java object using GetType(), so a managed
				// subclass gets its own Java type. SetHandle then adopts the returned local
				// reference before FinishCreateInstance runs the Java constructor, so callbacks
				// made during construction can find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/brivomex/pelvelix/ICamera;Lcom/brivomex/pelvelix/barcode/analyzer/BarcodeAnalyzer;Lorg/json/JSONObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/brivomex/pelvelix/ICamera;Lcom/brivomex/pelvelix/barcode/analyzer/BarcodeAnalyzer;Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Only raw handles sit in __args, so the wrappers are kept reachable until the
				// Java constructor returns. Otherwise the collector could finalize one and release
				// its Java reference mid-call.
				GC.KeepAlive (camera);
				GC.KeepAlive (analyzer);
				GC.KeepAlive (pelveLixSettings);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.barcode']/class[@name='BarcodeController']/constructor[@name='BarcodeController' and count(parameter)=4 and parameter[1][@type='com.brivomex.pelvelix.ICamera'] and parameter[2][@type='com.brivomex.pelvelix.barcode.analyzer.BarcodeAnalyzer'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='java.util.concurrent.ExecutorService']]"
		[Register (".ctor", "(Lcom/brivomex/pelvelix/ICamera;Lcom/brivomex/pelvelix/barcode/analyzer/BarcodeAnalyzer;Lorg/json/JSONObject;Ljava/util/concurrent/ExecutorService;)V", "")]
		public unsafe BarcodeController (global::Com.Brivomex.Pelvelix.ICamera camera, global::Com.Brivomex.Pelvelix.Barcode.Analyzer.BarcodeAnalyzer analyzer, global::Org.Json.JSONObject pelveLixSettings, global::Java.Util.Concurrent.IExecutorService executorService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Follows the same path as the three-argument constructor, with executorService
				// passed as the fourth argument in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((camera == null) ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
				__args [1] = new JniArgumentValue ((analyzer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analyzer).Handle);
				__args [2] = new JniArgumentValue ((pelveLixSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pelveLixSettings).Handle);
				__args [3] = new JniArgumentValue ((executorService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executorService).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/brivomex/pelvelix/ICamera;Lcom/brivomex/pelvelix/barcode/analyzer/BarcodeAnalyzer;Lorg/json/JSONObject;Ljava/util/concurrent/ExecutorService;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/brivomex/pelvelix/ICamera;Lcom/brivomex/pelvelix/barcode/analyzer/BarcodeAnalyzer;Lorg/json/JSONObject;Ljava/util/concurrent/ExecutorService;)V", this, __args);
			} finally {
				GC.KeepAlive (camera);
				GC.KeepAlive (analyzer);
				GC.KeepAlive (pelveLixSettings);
				GC.KeepAlive (executorService);
			}
		}

		/// <summary>
		/// Holds the delegate the runtime registers for Java end(). GetEndHandler creates it on
		/// first use and reuses it afterwards.
		/// </summary>
		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_End);
			return cb_end;
		}

		/// <summary>
		/// Entry point when Java calls end() on an object backed by a managed subclass. It finds
		/// the managed wrapper for native__this without taking over the reference, then calls the
		/// virtual End so that an override runs.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			Com.Brivomex.Pelvelix.Barcode.BarcodeController __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Pelvelix.Barcode.BarcodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.barcode']/class[@name='BarcodeController']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			const string __id = "end.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_handleManuallyCapturedFrame_arrayBIIII;
#pragma warning disable 0169
		static Delegate GetHandleManuallyCapturedFrame_arrayBIIIIHandler ()
		{
			if (cb_handleManuallyCapturedFrame_arrayBIIII == null)
				cb_handleManuallyCapturedFrame_arrayBIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_HandleManuallyCapturedFrame_arrayBIIII);
			return cb_handleManuallyCapturedFrame_arrayBIIII;
		}

		static void n_HandleManuallyCapturedFrame_arrayBIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_jpegImage, int width, int height, int deviceOrientation, int cameraRotationDegrees)
		{
			global::Com.Brivomex.Pelvelix.Barcode.BarcodeController __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Barcode.BarcodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed array. After the handler runs, a
			// non-null copy is written back so that changes an override makes to the image reach
			// the Java caller's array.
			byte[] jpegImage = (byte[]) JNIEnv.GetArray (native_jpegImage, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.HandleManuallyCapturedFrame (jpegImage, width, height, deviceOrientation, cameraRotationDegrees);
			if (jpegImage != null)
				JNIEnv.CopyArray (jpegImage, native_jpegImage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.barcode']/class[@name='BarcodeController']/method[@name='handleManuallyCapturedFrame' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("handleManuallyCapturedFrame", "([BIIII)V", "GetHandleManuallyCapturedFrame_arrayBIIIIHandler")]
		public virtual unsafe void HandleManuallyCapturedFrame (byte[] jpegImage, int width, int height, int deviceOrientation, int cameraRotationDegrees)
		{
			const string __id = "handleManuallyCapturedFrame.([BIIII)V";
			// NewArray copies the managed bytes into a new Java array and returns a local
			// reference, or zero for a null array.
			IntPtr native_jpegImage = JNIEnv.NewArray (jpegImage);
			try {
				// Slots follow the signature "([BIIII)V": the byte array first, then width,
				// height, deviceOrientation and cameraRotationDegrees. All four are plain ints, so
				// swapping two of them would not fail; it would only pass the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_jpegImage);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (deviceOrientation);
				__args [4] = new JniArgumentValue (cameraRotationDegrees);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies any changes the Java method made back into the caller's array, then frees
				// the local reference. With a null input no Java array was made, so both steps are
				// skipped.
				if (jpegImage != null) {
					JNIEnv.CopyArray (native_jpegImage, jpegImage);
					JNIEnv.DeleteLocalRef (native_jpegImage);
				}
				GC.KeepAlive (jpegImage);
			}
		}

		static Delegate cb_handlePreviewFrame_arrayBIIIII;
#pragma warning disable 0169
		static Delegate GetHandlePreviewFrame_arrayBIIIIIHandler ()
		{
			if (cb_handlePreviewFrame_arrayBIIIII == null)
				cb_handlePreviewFrame_arrayBIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int>) n_HandlePreviewFrame_arrayBIIIII);
			return cb_handlePreviewFrame_arrayBIIIII;
		}

		/// <summary>
		/// Uses the same round trip as the manual-capture callback, with colorSpace added between
		/// height and deviceOrientation.
		/// </summary>
		static void n_HandlePreviewFrame_arrayBIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_frame, int width, int height, int colorSpace, int deviceOrientation, int cameraRotationDegrees)
		{
			global::Com.Brivomex.Pelvelix.Barcode.BarcodeController __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Barcode.BarcodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] frame = (byte[]) JNIEnv.GetArray (native_frame, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.HandlePreviewFrame (frame, width, height, colorSpace, deviceOrientation, cameraRotationDegrees);
			if (frame != null)
				JNIEnv.CopyArray (frame, native_frame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.barcode']/class[@name='BarcodeController']/method[@name='handlePreviewFrame' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("handlePreviewFrame", "([BIIIII)V", "GetHandlePreviewFrame_arrayBIIIIIHandler")]
		public virtual unsafe void HandlePreviewFrame (byte[] frame, int width, int height, int colorSpace, int deviceOrientation, int cameraRotationDegrees)
		{
			const string __id = "handlePreviewFrame.([BIIIII)V";
			IntPtr native_frame = JNIEnv.NewArray (frame);
			try {
				// Six slots for "([BIIIII)V": the frame, then width, height, colorSpace,
				// deviceOrientation and cameraRotationDegrees, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_frame);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (colorSpace);
				__args [4] = new JniArgumentValue (deviceOrientation);
				__args [5] = new JniArgumentValue (cameraRotationDegrees);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Writes the Java side's changes back into frame and releases the local reference.
				// Both steps are skipped for a null frame.
				if (frame != null) {
					JNIEnv.CopyArray (native_frame, frame);
					JNIEnv.DeleteLocalRef (native_frame);
				}
				GC.KeepAlive (frame);
			}
		}

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Runs when Java calls start() on an object with a managed subclass, and dispatches to the
		/// virtual Start so that an override takes effect.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			Com.Brivomex.Pelvelix.Barcode.BarcodeController __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Pelvelix.Barcode.BarcodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.barcode']/class[@name='BarcodeController']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			const string __id = "start.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
