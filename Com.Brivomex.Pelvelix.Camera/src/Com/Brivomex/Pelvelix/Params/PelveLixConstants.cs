using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/PelveLixConstants", DoNotGenerateAcw=true)]
	public partial class PelveLixConstants : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_AUTO_FOCUS_SUPPORTED_KEY']"
		[Register ("PREF_AUTO_FOCUS_SUPPORTED_KEY")]
		public const string PrefAutoFocusSupportedKey = (string) "PREF_AUTO_FOCUS_SUPPORTED_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_FIXED_FOCUS_SUPPORTED_KEY']"
		[Register ("PREF_FIXED_FOCUS_SUPPORTED_KEY")]
		public const string PrefFixedFocusSupportedKey = (string) "PREF_FIXED_FOCUS_SUPPORTED_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_FOCUS_CALCULATION_DONE_KEY']"
		[Register ("PREF_FOCUS_CALCULATION_DONE_KEY")]
		public const string PrefFocusCalculationDoneKey = (string) "PREF_FOCUS_CALCULATION_DONE_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_HIGH_RES_SUPPORTED']"
		[Register ("PREF_HIGH_RES_SUPPORTED")]
		public const string PrefHighResSupported = (string) "PREF_HIGH_RES_SUPPORTED";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_INFINITY_FOCUS_SUPPORTED_KEY']"
		[Register ("PREF_INFINITY_FOCUS_SUPPORTED_KEY")]
		public const string PrefInfinityFocusSupportedKey = (string) "PREF_INFINITY_FOCUS_SUPPORTED_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_IS_BENCHMARKING_DONE_KEY']"
		[Register ("PREF_IS_BENCHMARKING_DONE_KEY")]
		public const string PrefIsBenchmarkingDoneKey = (string) "PREF_BENCHMARKING_DONE_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_LOW_RES_SUPPORTED_KEY']"
		[Register ("PREF_LOW_RES_SUPPORTED_KEY")]
		public const string PrefLowResSupportedKey = (string) "PREF_LOW_RES_SUPPORTED_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_PICTURE_FOCUS_SUPPORTED_KEY']"
		[Register ("PREF_PICTURE_FOCUS_SUPPORTED_KEY")]
		public const string PrefPictureFocusSupportedKey = (string) "PREF_PICTURE_FOCUS_SUPPORTED_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_PICTURE_HEIGHT_KEY']"
		[Register ("PREF_PICTURE_HEIGHT_KEY")]
		public const string PrefPictureHeightKey = (string) "PREF_PICTURE_HEIGHT_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_PICTURE_SIZE_CALCULATION_DONE_KEY']"
		[Register ("PREF_PICTURE_SIZE_CALCULATION_DONE_KEY")]
		public const string PrefPictureSizeCalculationDoneKey = (string) "PREF_PICTURE_SIZE_CALCULATION_DONE_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_PICTURE_WIDTH_KEY']"
		[Register ("PREF_PICTURE_WIDTH_KEY")]
		public const string PrefPictureWidthKey = (string) "PREF_PICTURE_WIDTH_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_PREVIEW_HEIGHT_KEY']"
		[Register ("PREF_PREVIEW_HEIGHT_KEY")]
		public const string PrefPreviewHeightKey = (string) "PREF_PREVIEW_HEIGHT_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_PREVIEW_SIZE_CALCULATION_DONE_KEY']"
		[Register ("PREF_PREVIEW_SIZE_CALCULATION_DONE_KEY")]
		public const string PrefPreviewSizeCalculationDoneKey = (string) "PREF_PREVIEW_SIZE_CALCULATION_DONE_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_PREVIEW_WIDTH_KEY']"
		[Register ("PREF_PREVIEW_WIDTH_KEY")]
		public const string PrefPreviewWidthKey = (string) "PREF_PREVIEW_WIDTH_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_RESO_CALCULATION_DONE_KEY']"
		[Register ("PREF_RESO_CALCULATION_DONE_KEY")]
		public const string PrefResoCalculationDoneKey = (string) "PREF_RESO_CALCULATION_DONE_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_TORCH_CALCULATION_DONE_KEY']"
		[Register ("PREF_TORCH_CALCULATION_DONE_KEY")]
		public const string PrefTorchCalculationDoneKey = (string) "PREF_TORCH_CALCULATION_DONE_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_TORCH_SUPPORTED_KEY']"
		[Register ("PREF_TORCH_SUPPORTED_KEY")]
		public const string PrefTorchSupportedKey = (string) "PREF_TORCH_SUPPORTED_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/field[@name='PREF_VIDEO_FOCUS_SUPPORTED_KEY']"
		[Register ("PREF_VIDEO_FOCUS_SUPPORTED_KEY")]
		public const string PrefVideoFocusSupportedKey = (string) "PREF_VIDEO_FOCUS_SUPPORTED_KEY";

		/// <summary>
		/// JNI class handle for com/brivomex/pelvelix/params/PelveLixConstants, taken from the shared
		/// _members. Other bindings that call into this class use it. It stays valid for as long as
		/// _members holds its peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every field and method lookup on this instance goes through this table. Subclasses
		/// inherit it unless they override it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells Java.Lang.Object where the bound Java class
		/// ends. A call on a managed subclass can then be routed to the Java implementation or to
		/// an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This must name the same type that _members was built with. Otherwise the threshold check
		/// above compares against the wrong class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value says whether the wrapper takes over the reference or leaves it to the
		/// caller.
		/// </summary>
		protected PelveLixConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// The path string must match the Register attribute on the class exactly. A mismatch makes
		/// the class lookup fail at first use, not at build time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/PelveLixConstants", typeof (PelveLixConstants));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixConstants']/constructor[@name='PelveLixConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PelveLixConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a peer was already attached during base construction.
			// Creating another Java object would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(PelveLixConstants) matters for subclasses. A
				// managed subclass gets a Java object of its own generated type.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs. The Java constructor
				// may call back into managed code, and that code needs this peer. TransferLocalRef
				// hands the local reference over to the wrapper.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// This runs the Java no-argument constructor "()V" on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
