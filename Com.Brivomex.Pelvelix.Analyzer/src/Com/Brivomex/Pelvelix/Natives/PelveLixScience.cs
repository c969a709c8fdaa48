/*
 * Binds a Java class whose instance method Analyze takes a byte array, six ints and a
 * ScienceIqaResults object, and lets Java call back into a managed subclass that overrides
 * Analyze. Managed callers go through Analyze, which hands the bytes to Java and copies them back
 * afterward. Java callers reach n_Analyze through a delegate that the handler method builds once
 * and caches, and n_Analyze converts the JNI arguments before it calls the managed override. The
 * static property A reads and writes a Java static boolean field, and the nested ColorSpace and
 * Orientation classes hold integer constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Natives {
	/// <java-name>com/brivomex/pelvelix/natives/PelveLixScience</java-name>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/natives/PelveLixScience", DoNotGenerateAcw=true)]
	public class PelveLixScience : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate built by the handler method; it is null until the runtime first asks
		/// for it and is reused after that.
		/// </summary>
		static Delegate cb_Analyze_arrayBIIIIIILcom_brivomex_pelvelix_analyzer_ScienceIqaResults_;
		/// <java-name>a</java-name>
		[global::Android.Runtime.Register ("a")]
		public static bool A {
			// Reads the Java static field a by the id "a.Z", where Z is the JNI code for boolean;
			// the value comes from Java on every access.
			get {
				const string __id = "a.Z";
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "a.Z";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java PelveLixScience reference; GetObject in n_Analyze relies on it
		/// when no managed peer exists yet.
		/// </summary>
		protected PelveLixScience (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PelveLixScience () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already bound this object to a Java instance, for example one
			// created from Java, the handle is set and a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				// Passing the runtime type lets a managed subclass get its own Java counterpart.
				// SetHandle then makes the returned local reference one the wrapper owns, and
				// FinishCreateInstance completes construction.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on Analyze,
		/// and calls it when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetAnalyze_arrayBIIIIIILcom_brivomex_pelvelix_analyzer_ScienceIqaResults_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Analyze so that a managed exception is
			// handed to Java instead of crossing the native boundary.
			if (cb_Analyze_arrayBIIIIIILcom_brivomex_pelvelix_analyzer_ScienceIqaResults_ == null)
				cb_Analyze_arrayBIIIIIILcom_brivomex_pelvelix_analyzer_ScienceIqaResults_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int, IntPtr>) n_Analyze_arrayBIIIIIILcom_brivomex_pelvelix_analyzer_ScienceIqaResults_);
			return cb_Analyze_arrayBIIIIIILcom_brivomex_pelvelix_analyzer_ScienceIqaResults_;
		}

		static void n_Analyze_arrayBIIIIIILcom_brivomex_pelvelix_analyzer_ScienceIqaResults_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, int p6, IntPtr native_p7)
		{
			// Every reference comes in with DoNotTransfer because JNI owns the arguments of a
			// native call; GetObject returns this Java object's existing managed peer or wraps it.
			global::Com.Brivomex.Pelvelix.Natives.PelveLixScience __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Natives.PelveLixScience> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults p7 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (native_p7, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Analyze (p0, p1, p2, p3, p4, p5, p6, p7);
			// Copies what the override wrote into the managed array back into the Java array, so
			// the Java caller sees the changes.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/natives/PelveLixScience", typeof (PelveLixScience));

		/// <java-name>Analyze</java-name>
		[global::Android.Runtime.Register ("Analyze", "([BIIIIIILcom/brivomex/pelvelix/analyzer/ScienceIqaResults;)V", "GetAnalyze_arrayBIIIIIILcom_brivomex_pelvelix_analyzer_ScienceIqaResults_Handler")]
		public unsafe virtual void Analyze (byte[] p0, int p1, int p2, int p3, int p4, int p5, int p6, global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults p7)
		{
			// NewArray makes a Java byte array from p0, held by a local reference; a 4-byte p0,
			// for example, becomes a 4-element Java byte[].
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7 == null ? IntPtr.Zero : p7.Handle);
				// For a plain PelveLixScience this is a virtual call. For a managed subclass it is
				// non-virtual, so a subclass that calls base.Analyze reaches the Java code instead
				// of its own override again.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Analyze.([BIIIIIILcom/brivomex/pelvelix/analyzer/ScienceIqaResults;)V", this, __args);
			} finally {
				// This runs even if Java throws. Changes Java made to the array come back into p0,
				// and the local reference is then freed so that repeated calls don't fill the JNI
				// local reference table.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// The Java call saw only handles, so p0 and p7 are kept alive until this point.
				GC.KeepAlive (p0);
				GC.KeepAlive (p7);
			}
		}

		/// <summary>
		/// Start and Rgb both equal 0, and End and Rgba both equal 5, so a value compared with
		/// these constants cannot tell those pairs apart; Undefined is -1, outside 0 to 5.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/pelvelix/natives/PelveLixScience$ColorSpace", DoNotGenerateAcw=true)]
		public class ColorSpace : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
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

			protected ColorSpace (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>ARGB</java-name>
			[global::Android.Runtime.Register ("ARGB")]
			public const int Argb = 1;
			/// <java-name>BGRA</java-name>
			[global::Android.Runtime.Register ("BGRA")]
			public const int Bgra = 3;
			/// <java-name>END</java-name>
			[global::Android.Runtime.Register ("END")]
			public const int End = 5;
			/// <java-name>GRAY</java-name>
			[global::Android.Runtime.Register ("GRAY")]
			public const int Gray = 2;
			/// <java-name>NV21</java-name>
			[global::Android.Runtime.Register ("NV21")]
			public const int Nv21 = 4;
			/// <java-name>RGB</java-name>
			[global::Android.Runtime.Register ("RGB")]
			public const int Rgb = 0;
			/// <java-name>RGBA</java-name>
			[global::Android.Runtime.Register ("RGBA")]
			public const int Rgba = 5;
			/// <java-name>START</java-name>
			[global::Android.Runtime.Register ("START")]
			public const int Start = 0;
			/// <java-name>UNDEFINED</java-name>
			[global::Android.Runtime.Register ("UNDEFINED")]
			public const int Undefined = -1;
			/// <summary>
			/// Java inner class: the outer PelveLixScience instance is passed as the hidden first
			/// constructor argument.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/brivomex/pelvelix/natives/PelveLixScience;)V", "")]
			public unsafe ColorSpace (global::Com.Brivomex.Pelvelix.Natives.PelveLixScience __self) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// For ColorSpace itself the declaring type is PelveLixScience, which gives
				// "(Lcom/brivomex/pelvelix/natives/PelveLixScience;)V", the constructor signature
				// that takes the enclosing instance.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null __self goes to Java as a null reference, and the KeepAlive in finally
					// keeps __self reachable while its handle is in use.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : __self.Handle);
					global::Java.Interop.JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (__self);
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/natives/PelveLixScience$ColorSpace", typeof (ColorSpace));
		}
		/// <summary>
		/// Holds four distinct constants from 0 to 3, with Portrait at 1 between LandscapeLeft at 0
		/// and LandscapeRight at 2.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/pelvelix/natives/PelveLixScience$Orientation", DoNotGenerateAcw=true)]
		public class Orientation : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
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

			protected Orientation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>LANDSCAPE_LEFT</java-name>
			[global::Android.Runtime.Register ("LANDSCAPE_LEFT")]
			public const int LandscapeLeft = 0;
			/// <java-name>LANDSCAPE_RIGHT</java-name>
			[global::Android.Runtime.Register ("LANDSCAPE_RIGHT")]
			public const int LandscapeRight = 2;
			/// <java-name>PORTRAIT</java-name>
			[global::Android.Runtime.Register ("PORTRAIT")]
			public const int Portrait = 1;
			/// <java-name>REVERSE_PORTRAIT</java-name>
			[global::Android.Runtime.Register ("REVERSE_PORTRAIT")]
			public const int ReversePortrait = 3;
			[global::Android.Runtime.Register (".ctor", "(Lcom/brivomex/pelvelix/natives/PelveLixScience;)V", "")]
			public unsafe Orientation (global::Com.Brivomex.Pelvelix.Natives.PelveLixScience __self) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : __self.Handle);
					global::Java.Interop.JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (__self);
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/natives/PelveLixScience$Orientation", typeof (Orientation));
		}
	}
}
