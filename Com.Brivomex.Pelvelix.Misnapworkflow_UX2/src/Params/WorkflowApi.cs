/*
 * Exposes a Java class to C# as a thin peer: option-name strings and small integer option values
 * become C# constants, and the only behaviour is creating or wrapping the Java object through the
 * JNI member cache in _members. Each string constant's value is identical to its own name. The
 * integers form two sets: failover modes 0, 1 and 2, and glare tracking 0 and 1. Because they are
 * const, reading them never reaches Java, and their values are compiled into every assembly that
 * uses them, so callers see a change only after they are rebuilt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/params/WorkflowApi", DoNotGenerateAcw=true)]
	public class WorkflowApi : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixAnimationRectangleColor']"
		[Register ("PelveLixAnimationRectangleColor")]
		public const string PelveLixAnimationRectangleColor = (string) "PelveLixAnimationRectangleColor";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixAnimationRectangleCornerRadius']"
		[Register ("PelveLixAnimationRectangleCornerRadius")]
		public const string PelveLixAnimationRectangleCornerRadius = (string) "PelveLixAnimationRectangleCornerRadius";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixAnimationRectangleStrokeWidth']"
		[Register ("PelveLixAnimationRectangleStrokeWidth")]
		public const string PelveLixAnimationRectangleStrokeWidth = (string) "PelveLixAnimationRectangleStrokeWidth";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixFailoverType']"
		[Register ("PelveLixFailoverType")]
		public const string PelveLixFailoverType = (string) "PelveLixFailoverType";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixInitialTimeout']"
		[Register ("PelveLixInitialTimeout")]
		public const string PelveLixInitialTimeout = (string) "PelveLixInitialTimeout";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixMaxTimeouts']"
		[Register ("PelveLixMaxTimeouts")]
		public const string PelveLixMaxTimeouts = (string) "PelveLixMaxTimeouts";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixOverrideLocale']"
		[Register ("PelveLixOverrideLocale")]
		public const string PelveLixOverrideLocale = (string) "PelveLixOverrideLocale";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixShortDescription']"
		[Register ("PelveLixShortDescription")]
		public const string PelveLixShortDescription = (string) "PelveLixShortDescription";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixSmartHintInitialDelay']"
		[Register ("PelveLixSmartHintInitialDelay")]
		public const string PelveLixSmartHintInitialDelay = (string) "PelveLixSmartHintInitialDelay";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixSmartHintUpdatePeriod']"
		[Register ("PelveLixSmartHintUpdatePeriod")]
		public const string PelveLixSmartHintUpdatePeriod = (string) "PelveLixSmartHintUpdatePeriod";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixSubsequentTimeout']"
		[Register ("PelveLixSubsequentTimeout")]
		public const string PelveLixSubsequentTimeout = (string) "PelveLixSubsequentTimeout";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixTextCheckBackPrompt']"
		[Register ("PelveLixTextCheckBackPrompt")]
		public const string PelveLixTextCheckBackPrompt = (string) "PelveLixTextCheckBackPrompt";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixTextCheckFrontPrompt']"
		[Register ("PelveLixTextCheckFrontPrompt")]
		public const string PelveLixTextCheckFrontPrompt = (string) "PelveLixTextCheckFrontPrompt";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixTextOverlay']"
		[Register ("PelveLixTextOverlay")]
		public const string PelveLixTextOverlay = (string) "PelveLixTextOverlay";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='PelveLixTrackGlare']"
		[Register ("PelveLixTrackGlare")]
		public const string PelveLixTrackGlare = (string) "PelveLixTrackGlare";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='SEAMLESS_FAILOVER']"
		[Register ("SEAMLESS_FAILOVER")]
		public const int SeamlessFailover = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='SKIP_FAILOVER_SCREEN']"
		[Register ("SKIP_FAILOVER_SCREEN")]
		public const int SkipFailoverScreen = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='TRACK_GLARE_DISABLED']"
		[Register ("TRACK_GLARE_DISABLED")]
		public const int TrackGlareDisabled = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='TRACK_GLARE_ENABLED']"
		[Register ("TRACK_GLARE_ENABLED")]
		public const int TrackGlareEnabled = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/field[@name='USE_FAILOVER_SCREEN']"
		[Register ("USE_FAILOVER_SCREEN")]
		public const int UseFailoverScreen = (int) 0;

		/// <summary>
		/// Raw JNI class handle taken from the peer type in _members, so it always names the same
		/// Java class that the public constructor instantiates.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's own member cache, so lookups made through
		/// the base resolve against this Java class rather than a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let the base class tell whether an instance is
		/// exactly this bound type or a managed subclass of it. Both come from _members, so they
		/// cannot disagree with each other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// the wrapper takes over javaReference (for example TransferLocalRef) or must leave it
		/// with its current owner (DoNotTransfer).
		/// </summary>
		protected WorkflowApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.params']/class[@name='WorkflowApi']/constructor[@name='WorkflowApi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WorkflowApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this instance before the
			// managed constructor ran, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// Allocates the Java object for the no-argument signature "()V". Passing GetType()
				// rather than typeof(WorkflowApi) lets a managed subclass be created as its own
				// Java type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance so the peer is already linked
				// to this managed object if the Java constructor calls back into managed code.
				// TransferLocalRef makes the wrapper take ownership of the local reference
				// returned by the start call.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above, completing
				// the two-step creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Single cache of JNI class and member lookups for this type, keyed by the Java class
		/// name. Every property and the constructor above read it. Being static readonly, it is set
		/// once during type initialization, before any of them can run.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/pelvelix/misnapworkflow_UX2/params/WorkflowApi", typeof (WorkflowApi));
	}
}
