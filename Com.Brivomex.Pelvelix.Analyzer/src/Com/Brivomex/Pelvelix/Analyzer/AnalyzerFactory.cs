/*
 * Binds a Java factory class so that managed code can call its static createAnalyzer method and
 * read its integer constants. Every Java member is reached through the static _members table,
 * which looks members up by name and JNI signature. CreateAnalyzer packs its five arguments into a
 * JNI argument array, calls the Java method, and wraps the returned reference in a managed
 * PelveLixAnalyzer. The constructors either adopt a Java reference that already exists or create a
 * new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Analyzer {
	/// <java-name>com/brivomex/pelvelix/analyzer/AnalyzerFactory</java-name>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/analyzer/AnalyzerFactory", DoNotGenerateAcw=true)]
	public class AnalyzerFactory : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so the base can tell this type apart from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, as
		/// GetObject does for CreateAnalyzer's result; transfer says whether the wrapper takes over
		/// the reference.
		/// </summary>
		protected AnalyzerFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>PELVELIX_ANALYZER</java-name>
		[global::Android.Runtime.Register ("PELVELIX_ANALYZER")]
		public const int PelvelixAnalyzer = 1;
		/// <java-name>NO_ANALYZER</java-name>
		[global::Android.Runtime.Register ("NO_ANALYZER")]
		public const int NoAnalyzer = 0;
		/// <java-name>TEST_SCIENCE_CAPTURE_ANALYZER</java-name>
		[global::Android.Runtime.Register ("TEST_SCIENCE_CAPTURE_ANALYZER")]
		public const int TestScienceCaptureAnalyzer = 98;
		/// <java-name>TEST_SCIENCE_REPLAY_ANALYZER</java-name>
		[global::Android.Runtime.Register ("TEST_SCIENCE_REPLAY_ANALYZER")]
		public const int TestScienceReplayAnalyzer = 99;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AnalyzerFactory () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/analyzer/AnalyzerFactory", typeof (AnalyzerFactory));

		[global::Android.Runtime.Register ("createAnalyzer", "(ILandroid/content/Context;IILorg/json/JSONObject;)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzer;", "")]
		public static unsafe global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer? CreateAnalyzer (int p0, global::Android.Content.Context? p1, int p2, int p3, global::Org.Json.JSONObject? p4)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// The Java method is found by name plus JNI signature, so this string must match
				// it exactly; a null Context or JSONObject has already gone in as IntPtr.Zero, a
				// Java null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAnalyzer.(ILandroid/content/Context;IILorg/json/JSONObject;)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzer;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java call saw only the raw handles of p1 and p4, so both are kept reachable
				// until it returns.
				GC.KeepAlive (p1);
				GC.KeepAlive (p4);
			}
		}
	}
}
