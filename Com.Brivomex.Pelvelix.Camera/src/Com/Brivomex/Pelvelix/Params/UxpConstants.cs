/*
 * Exposes a Java class's string constants to managed code as C# const strings, each tied by a
 * Register attribute to the Java field of the same name. Because they are const, reading them is
 * compiled into the caller and never crosses into Java. Everything else in the class goes through
 * one static _members table that names the Java class com/brivomex/pelvelix/params/UxpConstants.
 * The overridden peer properties give the base Java.Lang.Object access to that table. The two
 * constructors either wrap a Java reference that already exists or create a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/UxpConstants", DoNotGenerateAcw=true)]
	public partial class UxpConstants : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_CANCEL']"
		[Register ("PELVELIX_UXP_CANCEL")]
		public const string PelvelixUxpCancel = (string) "C";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_CAPTURE_MANUAL']"
		[Register ("PELVELIX_UXP_CAPTURE_MANUAL")]
		public const string PelvelixUxpCaptureManual = (string) "ST";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_CAPTURE_TIME']"
		[Register ("PELVELIX_UXP_CAPTURE_TIME")]
		public const string PelvelixUxpCaptureTime = (string) "MT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_DEVICE_LANDSCAPE_LEFT']"
		[Register ("PELVELIX_UXP_DEVICE_LANDSCAPE_LEFT")]
		public const string PelvelixUxpDeviceLandscapeLeft = (string) "DL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_DEVICE_LANDSCAPE_RIGHT']"
		[Register ("PELVELIX_UXP_DEVICE_LANDSCAPE_RIGHT")]
		public const string PelvelixUxpDeviceLandscapeRight = (string) "DR";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_FLASH_AUTO_ON']"
		[Register ("PELVELIX_UXP_FLASH_AUTO_ON")]
		public const string PelvelixUxpFlashAutoOn = (string) "FO";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_FLASH_OFF']"
		[Register ("PELVELIX_UXP_FLASH_OFF")]
		public const string PelvelixUxpFlashOff = (string) "FF";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_FLASH_ON']"
		[Register ("PELVELIX_UXP_FLASH_ON")]
		public const string PelvelixUxpFlashOn = (string) "FT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_FOCUS_MODE_SWITCH']"
		[Register ("PELVELIX_UXP_FOCUS_MODE_SWITCH")]
		public const string PelvelixUxpFocusModeSwitch = (string) "SM";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_HELP_BEGIN']"
		[Register ("PELVELIX_UXP_HELP_BEGIN")]
		public const string PelvelixUxpHelpBegin = (string) "TB";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_HELP_BUTTON']"
		[Register ("PELVELIX_UXP_HELP_BUTTON")]
		public const string PelvelixUxpHelpButton = (string) "HB";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_MEASURED_FAILOVER']"
		[Register ("PELVELIX_UXP_MEASURED_FAILOVER")]
		public const string PelvelixUxpMeasuredFailover = (string) "MF";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_PELVELIX_FOCUS']"
		[Register ("PELVELIX_UXP_PELVELIX_FOCUS")]
		public const string PelvelixUxpPelvelixFocus = (string) "TF";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_PORTRAIT_DOWN']"
		[Register ("PELVELIX_UXP_PORTRAIT_DOWN")]
		public const string PelvelixUxpPortraitDown = (string) "PD";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_PORTRAIT_UP']"
		[Register ("PELVELIX_UXP_PORTRAIT_UP")]
		public const string PelvelixUxpPortraitUp = (string) "PU";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_ROTATE_LANDSCAPE_LEFT']"
		[Register ("PELVELIX_UXP_ROTATE_LANDSCAPE_LEFT")]
		public const string PelvelixUxpRotateLandscapeLeft = (string) "RL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_ROTATE_LANDSCAPE_RIGHT']"
		[Register ("PELVELIX_UXP_ROTATE_LANDSCAPE_RIGHT")]
		public const string PelvelixUxpRotateLandscapeRight = (string) "RR";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_START_AUTO_CAPTURE_MODE']"
		[Register ("PELVELIX_UXP_START_AUTO_CAPTURE_MODE")]
		public const string PelvelixUxpStartAutoCaptureMode = (string) "SA";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/field[@name='PELVELIX_UXP_START_MANUAL_CAPTURE_MODE']"
		[Register ("PELVELIX_UXP_START_MANUAL_CAPTURE_MODE")]
		public const string PelvelixUxpStartManualCaptureMode = (string) "SS";

		/// <summary>
		/// Reads the raw JNI class handle from the peer type held by _members instead of storing
		/// its own copy, so it cannot drift from the table the rest of the class uses; being
		/// internal, only code in this assembly sees it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the shared static _members table, so every instance of
		/// this class resolves Java members through the same single lookup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Object which Java class and managed type
		/// this wrapper stands for; both are read from _members so the pair always describes the
		/// same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected UxpConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Static readonly, so it is built once and shared by all instances; the JNI class name
		/// string must match the Java class exactly, since every handle and member lookup above
		/// goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/UxpConstants", typeof (UxpConstants));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='UxpConstants']/constructor[@name='UxpConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UxpConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so Handle is normally still zero here; a
			// nonzero Handle means a Java peer is already attached, and continuing would create a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance returns a local JNI reference to the new Java object for the
				// no-argument ()V constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper the owner of that local reference, so no
				// other code should delete it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance completes construction for the ()V signature and takes this
				// as an argument, so it has to come after SetHandle has bound the handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
