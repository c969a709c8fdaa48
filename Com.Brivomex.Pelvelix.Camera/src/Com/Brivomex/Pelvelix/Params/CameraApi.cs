/*
 * Exposes the Java class com/brivomex/pelvelix/params/CameraApi to .NET as a peer object, and
 * mirrors its static fields as C# constants. Each string constant holds the same text as its own
 * name. The int constants form three separate code sets: capture mode (manual 1, auto 2), focus
 * mode (1 to 4) and torch mode (off 0, auto 1, on 2). The same number appears in more than one
 * set, so a value such as 2 has a meaning only together with the set it came from. The shared
 * _members table supplies the class handle and the constructor lookup for the parameterless
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/CameraApi", DoNotGenerateAcw=true)]
	public class CameraApi : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, taken from _members on each read. The new modifier hides the
		/// inherited class_ref, so code written against this type gets this class rather than the
		/// base one.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's peer table, which resolves its JNI calls
		/// and instance creation.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper declares. When an instance's runtime type is a managed subclass, virtual calls
		/// made through _members are issued non-virtually against this class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class in _members. It is the type compared against the
		/// instance's runtime type for that choice.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer states whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected CameraApi (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single peer table for this class. It binds the Java class name to this managed type and
		/// caches the constructor and member lookups that the other members go through.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/pelvelix/params/CameraApi", typeof (CameraApi));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PelveLixAllowScreenshots']"
		[Register ("PelveLixAllowScreenshots")]
		public const string PelveLixAllowScreenshots = "PelveLixAllowScreenshots";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PelveLixCaptureMode']"
		[Register ("PelveLixCaptureMode")]
		public const string PelveLixCaptureMode = "PelveLixCaptureMode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PelveLixFocusMode']"
		[Register ("PelveLixFocusMode")]
		public const string PelveLixFocusMode = "PelveLixFocusMode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PelveLixForcedFocusDelay']"
		[Register ("PelveLixForcedFocusDelay")]
		public const string PelveLixForcedFocusDelay = "PelveLixForcedFocusDelay";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PelveLixFrameLoaderParameters']"
		[Register ("PelveLixFrameLoaderParameters")]
		public const string PelveLixFrameLoaderParameters = "PelveLixFrameLoaderParameters";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PelveLixTorchMode']"
		[Register ("PelveLixTorchMode")]
		public const string PelveLixTorchMode = "PelveLixTorchMode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PelveLixUseFrontCamera']"
		[Register ("PelveLixUseFrontCamera")]
		public const string PelveLixUseFrontCamera = "PelveLixUseFrontCamera";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PARAMETER_CAPTURE_MODE_AUTO']"
		[Register ("PARAMETER_CAPTURE_MODE_AUTO")]
		public const int ParameterCaptureModeAuto = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PARAMETER_CAPTURE_MODE_MANUAL']"
		[Register ("PARAMETER_CAPTURE_MODE_MANUAL")]
		public const int ParameterCaptureModeManual = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PARAMETER_FOCUS_MODE_DEVICE_AUTO']"
		[Register ("PARAMETER_FOCUS_MODE_DEVICE_AUTO")]
		public const int ParameterFocusModeDeviceAuto = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PARAMETER_FOCUS_MODE_HYBRID']"
		[Register ("PARAMETER_FOCUS_MODE_HYBRID")]
		public const int ParameterFocusModeHybrid = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PARAMETER_FOCUS_MODE_HYBRID_NEW']"
		[Register ("PARAMETER_FOCUS_MODE_HYBRID_NEW")]
		public const int ParameterFocusModeHybridNew = 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PARAMETER_FOCUS_MODE_PELVELIX_CONTROLLED']"
		[Register ("PARAMETER_FOCUS_MODE_PELVELIX_CONTROLLED")]
		public const int ParameterFocusModePelvelixControlled = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PARAMETER_TORCH_MODE_AUTO']"
		[Register ("PARAMETER_TORCH_MODE_AUTO")]
		public const int ParameterTorchModeAuto = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PARAMETER_TORCH_MODE_OFF']"
		[Register ("PARAMETER_TORCH_MODE_OFF")]
		public const int ParameterTorchModeOff = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/field[@name='PARAMETER_TORCH_MODE_ON']"
		[Register ("PARAMETER_TORCH_MODE_ON")]
		public const int ParameterTorchModeOn = 2;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CameraApi']/constructor[@name='CameraApi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CameraApi () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object for the runtime type from GetType(), not for
				// CameraApi itself, so a managed subclass gets an instance of its own Java type.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Records the returned local reference as this wrapper's handle and takes
				// ownership of it. This ties the wrapper to the Java object before construction is
				// finished.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction. It must use the same "()V" signature that was passed to
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
