using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/SDKConstants", DoNotGenerateAcw=true)]
	public partial class SDKConstants : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='ANALYZER_BROADCAST_FRAME_ARRAY']"
		[Register ("ANALYZER_BROADCAST_FRAME_ARRAY")]
		public const string AnalyzerBroadcastFrameArray = (string) "ANALYZER_BROADCAST_FRAME_ARRAY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='ANALYZER_BROADCAST_FRAME_CORNER1']"
		[Register ("ANALYZER_BROADCAST_FRAME_CORNER1")]
		public const string AnalyzerBroadcastFrameCorner1 = (string) "ANALYZER_BROADCAST_FRAME_CORNER1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='ANALYZER_BROADCAST_FRAME_CORNER2']"
		[Register ("ANALYZER_BROADCAST_FRAME_CORNER2")]
		public const string AnalyzerBroadcastFrameCorner2 = (string) "ANALYZER_BROADCAST_FRAME_CORNER2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='ANALYZER_BROADCAST_FRAME_CORNER3']"
		[Register ("ANALYZER_BROADCAST_FRAME_CORNER3")]
		public const string AnalyzerBroadcastFrameCorner3 = (string) "ANALYZER_BROADCAST_FRAME_CORNER3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='ANALYZER_BROADCAST_FRAME_CORNER4']"
		[Register ("ANALYZER_BROADCAST_FRAME_CORNER4")]
		public const string AnalyzerBroadcastFrameCorner4 = (string) "ANALYZER_BROADCAST_FRAME_CORNER4";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAMERA_MANAGER_BROADCASTER']"
		[Register ("CAMERA_MANAGER_BROADCASTER")]
		public const string CameraManagerBroadcaster = (string) "CAMERA__MANAGER_BROADCASTER";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_BROADCAST_MESSAGE_ID']"
		[Register ("CAM_BROADCAST_MESSAGE_ID")]
		public const string CamBroadcastMessageId = (string) "CAM_BROADCAST_MESSAGE_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_BROADCAST_MESSAGE_PARAM1']"
		[Register ("CAM_BROADCAST_MESSAGE_PARAM1")]
		public const string CamBroadcastMessageParam1 = (string) "CAM_BROADCAST_MESSAGE_PARAM1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_INIT_CAMERA']"
		[Register ("CAM_INIT_CAMERA")]
		public const int CamInitCamera = (int) 20000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_LOW_LIGHT_DETECTED']"
		[Register ("CAM_LOW_LIGHT_DETECTED")]
		public const int CamLowLightDetected = (int) 20013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_PREPARE_CAMERA']"
		[Register ("CAM_PREPARE_CAMERA")]
		public const int CamPrepareCamera = (int) 20001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_RESTART_PREVIEW']"
		[Register ("CAM_RESTART_PREVIEW")]
		public const int CamRestartPreview = (int) 20012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_START_PREVIEW']"
		[Register ("CAM_START_PREVIEW")]
		public const int CamStartPreview = (int) 20003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_STATE_GOOD_FRAME_STUFF']"
		[Register ("CAM_STATE_GOOD_FRAME_STUFF")]
		public const int CamStateGoodFrameStuff = (int) 20008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_STATE_MANUAL_BUTTON_CLICKED']"
		[Register ("CAM_STATE_MANUAL_BUTTON_CLICKED")]
		public const int CamStateManualButtonClicked = (int) 20011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_STATE_PREVIEW_STARTED']"
		[Register ("CAM_STATE_PREVIEW_STARTED")]
		public const int CamStatePreviewStarted = (int) 20004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_STATE_READY']"
		[Register ("CAM_STATE_READY")]
		public const int CamStateReady = (int) 20009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_STATE_STOP']"
		[Register ("CAM_STATE_STOP")]
		public const int CamStateStop = (int) 20006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_SWITCH_CAPTURE_MODE']"
		[Register ("CAM_SWITCH_CAPTURE_MODE")]
		public const int CamSwitchCaptureMode = (int) 20016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_SWITCH_FOCUS_MODE']"
		[Register ("CAM_SWITCH_FOCUS_MODE")]
		public const int CamSwitchFocusMode = (int) 20015;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAM_TOO_MUCH_LIGHT_DETECTED']"
		[Register ("CAM_TOO_MUCH_LIGHT_DETECTED")]
		public const int CamTooMuchLightDetected = (int) 20014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='CAMERA_CLICK_SOUND']"
		[Register ("CAMERA_CLICK_SOUND")]
		public static global::Android.Net.Uri CameraClickSound {
			get {
				const string __id = "CAMERA_CLICK_SOUND.Landroid/net/Uri;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='ERROR_PROCESSING_JOB_PARAMETERS']"
		[Register ("ERROR_PROCESSING_JOB_PARAMETERS")]
		public static 
#if __MOBILE__
			int
#else
			System.Int32
#endif
			 ErrorProcessingJobParameters {
			get {
				const string __id = "ERROR_PROCESSING_JOB_PARAMETERS.I";

				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "ERROR_PROCESSING_JOB_PARAMETERS.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='MIBI_DATA_VERSION']"
		[Register ("MIBI_DATA_VERSION")]
		public const string MibiDataVersion = (string) "1.6";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_BROADCASTER']"
		[Register ("PELVELIX_BROADCASTER")]
		public const string PelvelixBroadcaster = (string) "PELVELIX_BROADCASTER";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_BROADCAST_MESSAGE_ID']"
		[Register ("PELVELIX_BROADCAST_MESSAGE_ID")]
		public const string PelvelixBroadcastMessageId = (string) "PELVELIX_BROADCAST_MESSAGE_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_BROADCAST_MESSAGE_PARAM1']"
		[Register ("PELVELIX_BROADCAST_MESSAGE_PARAM1")]
		public const string PelvelixBroadcastMessageParam1 = (string) "PELVELIX_BROADCAST_MESSAGE_PARAM1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_CAM_CAMERA_INITIALZED']"
		[Register ("PELVELIX_CAM_CAMERA_INITIALZED")]
		public const int PelvelixCamCameraInitialzed = (int) 50000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_CAM_CAMERA_PREPARED']"
		[Register ("PELVELIX_CAM_CAMERA_PREPARED")]
		public const int PelvelixCamCameraPrepared = (int) 50003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_CAM_CAMERA_PREVIEW_STARTS']"
		[Register ("PELVELIX_CAM_CAMERA_PREVIEW_STARTS")]
		public const int PelvelixCamCameraPreviewStarts = (int) 50002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_CAM_CAMERA_SURFACE_PREPARED']"
		[Register ("PELVELIX_CAM_CAMERA_SURFACE_PREPARED")]
		public const int PelvelixCamCameraSurfacePrepared = (int) 50001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_ERROR_STATE']"
		[Register ("PELVELIX_ERROR_STATE")]
		public const int PelvelixErrorState = (int) 50011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_FOCUS_MODE_AUTO_FOCUS']"
		[Register ("PELVELIX_FOCUS_MODE_AUTO_FOCUS")]
		public const string PelvelixFocusModeAutoFocus = (string) "PELVELIX_FOCUS_MODE_AUTO_FOCUS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_FOCUS_MODE_HYBRID']"
		[Register ("PELVELIX_FOCUS_MODE_HYBRID")]
		public const string PelvelixFocusModeHybrid = (string) "PELVELIX_FOCUS_MODE_HYBRID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_PREFS_NAME_BACK_CAMERA']"
		[Register ("PELVELIX_PREFS_NAME_BACK_CAMERA")]
		public const string PelvelixPrefsNameBackCamera = (string) "PelveLixSettingsBackCamera";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PELVELIX_PREFS_NAME_FRONT_CAMERA']"
		[Register ("PELVELIX_PREFS_NAME_FRONT_CAMERA")]
		public const string PelvelixPrefsNameFrontCamera = (string) "PelveLixSettingsFrontCamera";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='PHONE_MIN_SCREEN_SIZE_INCHES']"
		[Register ("PHONE_MIN_SCREEN_SIZE_INCHES")]
		public static 
#if __MOBILE__
			int
#else
			System.Int32
#endif
			 PhoneMinScreenSizeInches {
			get {
				const string __id = "PHONE_MIN_SCREEN_SIZE_INCHES.I";

				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "PHONE_MIN_SCREEN_SIZE_INCHES.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='RESULT_FAILURE']"
		[Register ("RESULT_FAILURE")]
		public static 
#if __MOBILE__
			int
#else
			System.Int32
#endif
			 ResultFailure {
			get {
				const string __id = "RESULT_FAILURE.I";

				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "RESULT_FAILURE.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='RESULT_SUCCESS']"
		[Register ("RESULT_SUCCESS")]
		public static 
#if __MOBILE__
			int
#else
			System.Int32
#endif
			 ResultSuccess {
			get {
				const string __id = "RESULT_SUCCESS.I";

				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "RESULT_SUCCESS.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='TABLET_MIN_SCREEN_SIZE_INCHES']"
		[Register ("TABLET_MIN_SCREEN_SIZE_INCHES")]
		public static 
#if __MOBILE__
			int
#else
			System.Int32
#endif
			 TabletMinScreenSizeInches {
			get {
				const string __id = "TABLET_MIN_SCREEN_SIZE_INCHES.I";

				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "TABLET_MIN_SCREEN_SIZE_INCHES.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='UI_FRAGMENT_BROADCASTER']"
		[Register ("UI_FRAGMENT_BROADCASTER")]
		public const string UiFragmentBroadcaster = (string) "UI_FRAGMENT_BROADCASTER";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='UI_FRAGMENT_BROADCAST_MESSAGE_ID']"
		[Register ("UI_FRAGMENT_BROADCAST_MESSAGE_ID")]
		public const string UiFragmentBroadcastMessageId = (string) "UI_FRAGMENT_BROADCAST_MESSAGE_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='UI_FRAGMENT_DISPLAY_FPS_DATA']"
		[Register ("UI_FRAGMENT_DISPLAY_FPS_DATA")]
		public const int UiFragmentDisplayFpsData = (int) 40018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/field[@name='UI_FRAGMENT_INTENT_STRING_PARAM1']"
		[Register ("UI_FRAGMENT_INTENT_STRING_PARAM1")]
		public const string UiFragmentIntentStringParam1 = (string) "UI_FRAGMENT_INTENT_STRING_PARAM1";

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

		protected SDKConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/SDKConstants", typeof (SDKConstants));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='SDKConstants']/constructor[@name='SDKConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SDKConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
