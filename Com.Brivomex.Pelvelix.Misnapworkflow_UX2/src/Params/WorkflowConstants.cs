/*
 * Mirrors a Java class that holds only constants: two text strings for the front and back of a
 * check, and a group of integer codes between 40004 and 40022. As C# consts they are read without
 * any JNI call and are compiled into the assemblies that use them. The rest is the same peer
 * plumbing as WorkflowApi: a static member cache, plus constructors that either wrap an existing
 * Java object or create a new one.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/params/WorkflowConstants", DoNotGenerateAcw=true)]
	public class WorkflowConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='TEXT_OVERLAY_CHECK_BACK']"
		[Register ("TEXT_OVERLAY_CHECK_BACK")]
		public const string TextOverlayCheckBack = (string) "Back of Check";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='TEXT_OVERLAY_CHECK_FRONT']"
		[Register ("TEXT_OVERLAY_CHECK_FRONT")]
		public const string TextOverlayCheckFront = (string) "Front of Check";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='UI_DO_VIBRATE']"
		[Register ("UI_DO_VIBRATE")]
		public const int UiDoVibrate = (int) 40017;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='UI_FRAGMENT_ANGLE_CHECK_FAILED']"
		[Register ("UI_FRAGMENT_ANGLE_CHECK_FAILED")]
		public const int UiFragmentAngleCheckFailed = (int) 40006;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='UI_FRAGMENT_BRIGHTNESS_CHECK_FAILED']"
		[Register ("UI_FRAGMENT_BRIGHTNESS_CHECK_FAILED")]
		public const int UiFragmentBrightnessCheckFailed = (int) 40004;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='UI_FRAGMENT_HORI_FILL_CHECK_FAILED']"
		[Register ("UI_FRAGMENT_HORI_FILL_CHECK_FAILED")]
		public const int UiFragmentHoriFillCheckFailed = (int) 40008;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='UI_FRAGMENT_MAX_BRIGHTNESS_CHECK_FAILED']"
		[Register ("UI_FRAGMENT_MAX_BRIGHTNESS_CHECK_FAILED")]
		public const int UiFragmentMaxBrightnessCheckFailed = (int) 40022;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='UI_FRAGMENT_MIN_PADDING_CHECK_FAILED']"
		[Register ("UI_FRAGMENT_MIN_PADDING_CHECK_FAILED")]
		public const int UiFragmentMinPaddingCheckFailed = (int) 40009;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='UI_FRAGMENT_SHARPNESS_CHECK_FAILED']"
		[Register ("UI_FRAGMENT_SHARPNESS_CHECK_FAILED")]
		public const int UiFragmentSharpnessCheckFailed = (int) 40010;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/field[@name='UI_FRAGMENT_SNAP_BUTTON_CLICKED']"
		[Register ("UI_FRAGMENT_SNAP_BUTTON_CLICKED")]
		public const int UiFragmentSnapButtonClicked = (int) 40019;

		/// <summary>
		/// Returns the JNI handle of the Java class held in _members, the same class the public
		/// constructor instantiates.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members are read from _members, so the base class compares against this
		/// class even when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object of this class already exists; transfer decides whether this
		/// wrapper owns javaReference.
		/// </summary>
		protected WorkflowConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowConstants']/constructor[@name='WorkflowConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WorkflowConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if the handle was already assigned, which happens when the Java side
			// constructed the object first.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// Creation is split into three steps. This call allocates the Java object for the
				// runtime type, SetHandle attaches it to this wrapper, and FinishCreateInstance
				// then runs the "()V" constructor. Swapping the last two would let Java
				// constructor callbacks reach an unattached peer.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static lookup cache for this Java class, initialized once with the type, before
		/// class_ref or the constructors can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/pelvelix/misnapworkflow_UX2/params/WorkflowConstants", typeof (WorkflowConstants));
	}
}
