/*
 * Exposes a Java result object and its nested Java enum of frame checks to managed code,
 * forwarding every constructor, property and method through JNI by member name and signature. The
 * static _members cache resolves the Java class and its method and field IDs once, and every call
 * on either type goes through it. Managed calls flow out through the public members, which marshal
 * arrays, lists and enum values into JNI handles and release them afterwards. Calls from Java flow
 * back in through the static n_ callbacks, which the runtime finds through the handler names in
 * each Register attribute, so overrides in managed subclasses run when Java invokes the method.
 * Two-level int arrays are copied in both directions around each call, so changes Java makes to an
 * array passed in become visible in the caller's managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Brivomex.Pelvelix.Analyzer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']"
    [Register("com/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult", DoNotGenerateAcw = true)]
    public class PelveLixAnalyzerResult : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java class that _members resolved from the registered type name.
        /// It stays valid for as long as _members holds the class reference, so callers must not
        /// delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's own member cache makes the base Java.Lang.Object machinery look
        /// up names and signatures against this Java class rather than java.lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the runtime which Java class and managed type
        /// this wrapper stands for. The runtime compares them with the instance's actual type, so a
        /// call made from a managed subclass can reach this class's Java implementation instead of
        /// looping back into the override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The JNI name uses slashes, and it must match both the Register attribute and the Java
        /// class. A mismatch only surfaces at run time, when the first member lookup fails. Being
        /// static readonly, the cache is built once on first use and then shared by every instance
        /// and every call in this class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult", typeof (PelveLixAnalyzerResult));
        // Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult.FrameChecks']"
        [Register ("com/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks", DoNotGenerateAcw=true)]
        public sealed class FrameChecks : global::Java.Lang.Enum
        {
            /// <summary>
            /// The wrapper exposes thirteen enum constants as static properties. Each getter reads
            /// the Java static field afresh through JNI on every access, so a caller that tests
            /// many values in a loop can store the constant in a local first.
            /// </summary>
            [Register ("BAD_ORIENTATION")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks BadOrientation {
                get {
                    // The field key is the Java field name, a dot, then the JNI type descriptor.
                    // TransferLocalRef lets the runtime release the local reference that the field
                    // read returned once it has obtained the managed peer.
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("BAD_ORIENTATION.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("BUSY_BACKGROUND")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks BusyBackground {
                get {
                    // This uses the same name-dot-descriptor key as the other constants. Only the
                    // field name differs, and it must match the Java constant exactly, letter case
                    // included.
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("BUSY_BACKGROUND.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("FOUR_CORNER_CONFIDENCE")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks FourCornerConfidence {
                get {
                    // A misspelled field name here compiles without error. The field lookup then
                    // fails on the first access to this property, not when the class is loaded.
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("FOUR_CORNER_CONFIDENCE.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("GLARE")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks Glare {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("GLARE.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("HORIZONTAL_MINFILL")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks HorizontalMinfill {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("HORIZONTAL_MINFILL.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("LOW_CONTRAST")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks LowContrast {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("LOW_CONTRAST.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("MAX_BRIGHTNESS")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks MaxBrightness {
                get {
                    // The MAX_ and MIN_ constants are distinct Java objects. Each one can be
                    // passed separately to AddCheckIfPassed, GetCheckPassed or SetCheckFailed.
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("MAX_BRIGHTNESS.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("MAX_SKEW_ANGLE")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks MaxSkewAngle {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("MAX_SKEW_ANGLE.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("MIN_BRIGHTNESS")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks MinBrightness {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("MIN_BRIGHTNESS.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("MIN_PADDING")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks MinPadding {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("MIN_PADDING.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("ROTATION_ANGLE")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks RotationAngle {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("ROTATION_ANGLE.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("SHARPNESS")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks Sharpness {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("SHARPNESS.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("WRONG_DOCUMENT")]
            public static global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks WrongDocument {
                get {
                    // This is the last constant the wrapper exposes. A constant added to the Java
                    // enum can still be reached through Values() or ValueOf() without a new
                    // property here.
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>(_members.StaticFields.GetObjectValue("WRONG_DOCUMENT.Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The new modifier hides the class_ref inherited from Java.Lang.Enum, so code in this
            /// nested type gets the handle of the enum's own Java class rather than java.lang.Enum.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// This cache is separate from the outer class's, so enum lookups resolve against the
            /// nested Java class and not the result class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// A nested Java class is named with a dollar sign after the outer class name, as in
            /// outer$FrameChecks, which is why this JNI name differs from the outer one at that
            /// point.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks", typeof (PelveLixAnalyzerResult.FrameChecks));

            /// <summary>
            /// This is the only constructor, and it is internal: it wraps an enum constant that
            /// already exists in Java. Managed code cannot create new constants and obtains them
            /// only from the static properties, ValueOf or Values.
            /// </summary>
            internal FrameChecks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult.FrameChecks']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;", "")]
            public static unsafe global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks ValueOf (string name)
            {
                // Converts the managed name into a Java string local reference, which the finally
                // block deletes on success or on failure.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // Calls Java's static valueOf. Java enum valueOf matches the exact constant
                    // name, so a name such as "GLARE" returns the Glare constant and an unknown
                    // name throws IllegalArgumentException, which reaches the caller as a managed
                    // Java exception.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;", __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // The string reference is freed even if valueOf threw. Without this step each
                    // failed lookup would leave a local reference behind in the current JNI frame.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult.FrameChecks']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;", "")]
            public static unsafe global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks[] Values ()
            {
                try {
                    // Java's values() returns a fresh array of the constants in declaration order,
                    // so changing the returned array does not affect later calls.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;", null);
                    // GetArray wraps each element as a FrameChecks peer and releases the array's
                    // local reference, because ownership is transferred.
                    return (global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks));
                } finally {
                }
            }
        }

        /// <summary>
        /// The runtime calls this constructor to wrap a Java instance that already exists, for
        /// example one returned from a Java method. The transfer flag decides whether the wrapper
        /// takes ownership of the given reference.
        /// </summary>
        protected PelveLixAnalyzerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/constructor[@name='PelveLixAnalyzerResult' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register (".ctor", "(I)V", "")]
        public unsafe PelveLixAnalyzerResult (int errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when Java itself created the object and is now building
            // its managed peer. Returning early prevents a second Java object from being made for
            // the same peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (errorCode);
                // Passing the runtime type, not typeof this class, lets a managed subclass get an
                // instance of its own Java counterpart instead of a plain instance of the base
                // Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
                // Binds the new Java object to this peer. TransferLocalRef turns the local
                // reference into a lasting one, so the object survives after this JNI frame ends.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments, so the Java
                // constructor has run by the time this managed constructor returns.
                _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/constructor[@name='PelveLixAnalyzerResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[][]']]"
        [Register (".ctor", "(I[[I)V", "")]
        public unsafe PelveLixAnalyzerResult (int frameChecksPassed, int[][] fourCorners) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed two-level int array into a new Java int[][], one inner array per
            // row. A two-row input such as {{1,2},{3,4}} becomes a Java array holding two int[2]
            // arrays.
            IntPtr native_fourCorners = JNIEnv.NewArray (fourCorners);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (frameChecksPassed);
                // The array goes to Java as a local reference. Java copies it or keeps it
                // according to its own constructor.
                __args [1] = new JniArgumentValue (native_fourCorners);
                var __r = _members.InstanceMethods.StartCreateInstance ("(I[[I)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(I[[I)V", this, __args);
            } finally {
			// After the constructor returns, any values the Java side wrote into the array are
			// copied back into fourCorners, then the local reference is freed. The null check
			// matters because a null input created no Java array to copy from or delete.
			if (fourCorners != null) {
				JNIEnv.CopyArray (native_fourCorners, fourCorners);
				JNIEnv.DeleteLocalRef (native_fourCorners);
			}
			// Keeps the managed array reachable until the copy-back has finished, so the collector
			// cannot reclaim it in the middle of the JNI call.
			GC.KeepAlive (fourCorners);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/constructor[@name='PelveLixAnalyzerResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int[][]'] and parameter[3][@type='int[][]']]"
        [Register (".ctor", "(I[[I[[I)V", "")]
        public unsafe PelveLixAnalyzerResult (int frameChecksPassed, int[][] fourCorners, int[][] gRect) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_fourCorners = JNIEnv.NewArray (fourCorners);
            // Each array gets its own Java copy. Both are created before the try block, so both
            // are released in the finally block whichever step fails.
            IntPtr native_gRect = JNIEnv.NewArray (gRect);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (frameChecksPassed);
                __args [1] = new JniArgumentValue (native_fourCorners);
                __args [2] = new JniArgumentValue (native_gRect);
                var __r = _members.InstanceMethods.StartCreateInstance ("(I[[I[[I)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(I[[I[[I)V", this, __args);
            } finally {
			if (fourCorners != null) {
				JNIEnv.CopyArray (native_fourCorners, fourCorners);
				JNIEnv.DeleteLocalRef (native_fourCorners);
			}
			// Each array is tested for null separately: passing gRect as null while fourCorners is
			// set skips only gRect's copy-back and delete.
			if (gRect != null) {
				JNIEnv.CopyArray (native_gRect, gRect);
				JNIEnv.DeleteLocalRef (native_gRect);
			}
			// Both managed arrays stay reachable until both copy-backs are complete.
			GC.KeepAlive (fourCorners);
			GC.KeepAlive (gRect);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/constructor[@name='PelveLixAnalyzerResult' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.brivomex.pelvelix.analyzer.PelveLixAnalyzerResult.FrameChecks&gt;'] and parameter[2][@type='int[][]'] and parameter[3][@type='int[][]']]"
        [Register (".ctor", "(Ljava/util/List;[[I[[I)V", "")]
        public unsafe PelveLixAnalyzerResult (global::System.Collections.Generic.IList<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks> failedChecks, int[][] fourCorners, int[][] gRect) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Turns the managed list into a Java list local reference, so the Java constructor
            // receives a java.util.List of the enum constants.
            IntPtr native_failedChecks = global::Android.Runtime.JavaList<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>.ToLocalJniHandle (failedChecks);
            IntPtr native_fourCorners = JNIEnv.NewArray (fourCorners);
            IntPtr native_gRect = JNIEnv.NewArray (gRect);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // The failed-checks list comes first here, where the other constructors take an
                // int for the passed checks. The JNI signature starting with Ljava/util/List
                // selects this Java overload.
                __args [0] = new JniArgumentValue (native_failedChecks);
                __args [1] = new JniArgumentValue (native_fourCorners);
                __args [2] = new JniArgumentValue (native_gRect);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;[[I[[I)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;[[I[[I)V", this, __args);
            } finally {
			// Unlike the arrays, the list handle is deleted without a null check and with no
			// copy-back, so changes Java makes to its list are not reflected in the caller's list.
			JNIEnv.DeleteLocalRef (native_failedChecks);
			if (fourCorners != null) {
				JNIEnv.CopyArray (native_fourCorners, fourCorners);
				JNIEnv.DeleteLocalRef (native_fourCorners);
			}
			if (gRect != null) {
				JNIEnv.CopyArray (native_gRect, gRect);
				JNIEnv.DeleteLocalRef (native_gRect);
			}
			// All three inputs stay reachable until every JNI reference derived from them has been
			// released.
			GC.KeepAlive (failedChecks);
			GC.KeepAlive (fourCorners);
			GC.KeepAlive (gRect);
            }
        }

        /// <summary>
        /// Holds the delegate Java calls for getErrorCode when a managed subclass overrides
        /// ErrorCode. It starts null and is created on first request.
        /// </summary>
        static Delegate cb_getErrorCode;
#pragma warning disable 0169
        /// <summary>
        /// The runtime looks this method up by the name given in the Register attribute on the
        /// ErrorCode getter. A lookup by name does not count as a use, which is why unused-member
        /// warnings are suppressed around it.
        /// </summary>
        static Delegate GetGetErrorCodeHandler ()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
            return cb_getErrorCode;
        }

        /// <summary>
        /// The Java-to-managed entry point. DoNotTransfer is used because the this reference
        /// belongs to the calling JNI frame, so the wrapper must not delete it.
        /// </summary>
        static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a subclass override decides the value Java
            // sees.
            return __this.ErrorCode;
        }
#pragma warning restore 0169

        /// <summary>
        /// This cache and its handler work like the getter's, for the setErrorCode callback.
        /// </summary>
        static Delegate cb_setErrorCode_I;
#pragma warning disable 0169
        static Delegate GetSetErrorCode_IHandler ()
        {
            if (cb_setErrorCode_I == null)
                cb_setErrorCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetErrorCode_I);
            return cb_setErrorCode_I;
        }

        static void n_SetErrorCode_I (IntPtr jnienv, IntPtr native__this, int errorCode)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning through the property lets a managed override of the setter run when Java
            // calls setErrorCode.
            __this.ErrorCode = errorCode;
        }
#pragma warning restore 0169

        /// <summary>
        /// Both accessors call the Java methods virtually, so the stored value lives on the Java
        /// object. Reads made after a Java-side change see the change.
        /// </summary>
        public virtual unsafe int ErrorCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='getErrorCode' and count(parameter)=0]"
            [Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get {
                try {
                    // Fetches the int by JNI name and signature. There is no managed cache, so
                    // every read crosses into Java.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorCode.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='setErrorCode' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setErrorCode", "(I)V", "GetSetErrorCode_IHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A value argument is passed to setErrorCode as a Java int, unchanged.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorCode.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls to getExtraInfo on a managed subclass.
        /// </summary>
        static Delegate cb_getExtraInfo;
#pragma warning disable 0169
        static Delegate GetGetExtraInfoHandler ()
        {
            if (cb_getExtraInfo == null)
                cb_getExtraInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraInfo);
            return cb_getExtraInfo;
        }

        static IntPtr n_GetExtraInfo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local reference to the managed value's Java object, which Java's
            // native-call return frees. A null property value is passed on as a null handle.
            return JNIEnv.ToLocalJniHandle (__this.ExtraInfo);
        }
#pragma warning restore 0169

        static Delegate cb_setExtraInfo_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_;
#pragma warning disable 0169
        static Delegate GetSetExtraInfo_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_Handler ()
        {
            if (cb_setExtraInfo_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_ == null)
                cb_setExtraInfo_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtraInfo_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_);
            return cb_setExtraInfo_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_;
        }

        static void n_SetExtraInfo_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraInfo)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped without taking ownership, because the reference belongs to
            // Java's calling frame.
            global::Com.Brivomex.Pelvelix.Analyzer.AnalyzeResponseExtraInfo extraInfo = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.AnalyzeResponseExtraInfo> (native_extraInfo, JniHandleOwnership.DoNotTransfer);
            __this.ExtraInfo = extraInfo;
        }
#pragma warning restore 0169

        /// <summary>
        /// The JNI signature names the nested IAnalyzeResponse$ExtraInfo type, and values cross the
        /// boundary as AnalyzeResponseExtraInfo peers.
        /// </summary>
        public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.AnalyzeResponseExtraInfo ExtraInfo {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='getExtraInfo' and count(parameter)=0]"
            [Register ("getExtraInfo", "()Lcom/brivomex/pelvelix/analyzer/IAnalyzeResponse$ExtraInfo;", "GetGetExtraInfoHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getExtraInfo.()Lcom/brivomex/pelvelix/analyzer/IAnalyzeResponse$ExtraInfo;", this, null);
                    // GetObject reuses or creates the managed peer for the returned Java object,
                    // then releases the local reference because of TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.AnalyzeResponseExtraInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='setExtraInfo' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.analyzer.IAnalyzeResponse.ExtraInfo']]"
            [Register ("setExtraInfo", "(Lcom/brivomex/pelvelix/analyzer/IAnalyzeResponse$ExtraInfo;)V", "GetSetExtraInfo_Lcom_brivomex_pelvelix_analyzer_IAnalyzeResponse_ExtraInfo_Handler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is sent as a null handle. Any other value is passed as its existing
                    // Java handle without a copy, so Java receives the same object the caller
                    // holds.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setExtraInfo.(Lcom/brivomex/pelvelix/analyzer/IAnalyzeResponse$ExtraInfo;)V", this, __args);
                } finally {
				// Keeps the value's peer alive until Java has received the handle, so the Java
				// object cannot be released during the call.
				GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getFrameChecksFailed. No setter exists, so this property has only
        /// this one direction.
        /// </summary>
        static Delegate cb_getFrameChecksFailed;
#pragma warning disable 0169
        static Delegate GetGetFrameChecksFailedHandler ()
        {
            if (cb_getFrameChecksFailed == null)
                cb_getFrameChecksFailed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrameChecksFailed);
            return cb_getFrameChecksFailed;
        }

        static IntPtr n_GetFrameChecksFailed (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts whatever list the override returns into a Java list handle for the Java
            // caller.
            return global::Android.Runtime.JavaList<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>.ToLocalJniHandle (__this.FrameChecksFailed);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='getFrameChecksFailed' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks> FrameChecksFailed {
            [Register ("getFrameChecksFailed", "()Ljava/util/List;", "GetGetFrameChecksFailedHandler")]
            get {
                try {
                    // Each read asks Java again, so two reads give two separate wrappers.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFrameChecksFailed.()Ljava/util/List;", this, null);
                    // FromJniHandle wraps the returned java.util.List as a managed IList of
                    // FrameChecks peers and releases the local reference.
                    return global::Android.Runtime.JavaList<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for addCheckIfPassed. The trailing Z in the member name stands for the
        /// Java boolean parameter in the JNI signature.
        /// </summary>
        static Delegate cb_addCheckIfPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Z;
#pragma warning disable 0169
        static Delegate GetAddCheckIfPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_ZHandler ()
        {
            if (cb_addCheckIfPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Z == null)
                cb_addCheckIfPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AddCheckIfPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Z);
            return cb_addCheckIfPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Z;
        }

        /// <summary>
        /// Java passes the enum constant and a boolean. Both are unwrapped and handed to the
        /// virtual method, so a managed override receives managed values.
        /// </summary>
        static void n_AddCheckIfPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_frameCheck, bool passed)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks frameCheck = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks> (native_frameCheck, JniHandleOwnership.DoNotTransfer);
            __this.AddCheckIfPassed (frameCheck, passed);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='addCheckIfPassed' and count(parameter)=2 and parameter[1][@type='com.brivomex.pelvelix.analyzer.PelveLixAnalyzerResult.FrameChecks'] and parameter[2][@type='boolean']]"
        [Register ("addCheckIfPassed", "(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;Z)V", "GetAddCheckIfPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_ZHandler")]
        public virtual unsafe void AddCheckIfPassed (global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks frameCheck, bool passed)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null frame check is sent as a null handle. The Java method then receives null,
                // and the Java side decides what that means.
                __args [0] = new JniArgumentValue (frameCheck == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameCheck).Handle);
                // The bool is passed as a JNI boolean, and the two arguments must keep the order
                // given in the signature string.
                __args [1] = new JniArgumentValue (passed);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addCheckIfPassed.(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;Z)V", this, __args);
            } finally {
			GC.KeepAlive (frameCheck);
            }
        }

        static Delegate cb_analyzeSucceeded;
#pragma warning disable 0169
        /// <summary>
        /// Cached callback for analyzeSucceeded, created lazily like the others.
        /// </summary>
        static Delegate GetAnalyzeSucceededHandler ()
        {
            if (cb_analyzeSucceeded == null)
                cb_analyzeSucceeded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AnalyzeSucceeded);
            return cb_analyzeSucceeded;
        }

        static bool n_AnalyzeSucceeded (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routes Java's call through the virtual method, so a managed override supplies the
            // answer Java gets.
            return __this.AnalyzeSucceeded ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='analyzeSucceeded' and count(parameter)=0]"
        [Register ("analyzeSucceeded", "()Z", "GetAnalyzeSucceededHandler")]
        public virtual unsafe bool AnalyzeSucceeded ()
        {
            try {
                // Returns whatever Java's analyzeSucceeded computes. This wrapper adds no logic of
                // its own and works out nothing from ErrorCode or the check lists.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("analyzeSucceeded.()Z", this, null);
                return __rm;
            } finally {
            }
        }

        static Delegate cb_getCheckPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_;
#pragma warning disable 0169
        static Delegate GetGetCheckPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Handler ()
        {
            if (cb_getCheckPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_ == null)
                cb_getCheckPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCheckPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_);
            return cb_getCheckPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_;
        }

        /// <summary>
        /// Unwraps both the result object and the enum argument without taking ownership, then
        /// returns the override's boolean to Java.
        /// </summary>
        static bool n_GetCheckPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frameCheck)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks frameCheck = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks> (native_frameCheck, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.GetCheckPassed (frameCheck);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='getCheckPassed' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.analyzer.PelveLixAnalyzerResult.FrameChecks']]"
        [Register ("getCheckPassed", "(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;)Z", "GetGetCheckPassed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Handler")]
        public virtual unsafe bool GetCheckPassed (global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks frameCheck)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null check is passed as a null handle, the same way AddCheckIfPassed and
                // SetCheckFailed pass one.
                __args [0] = new JniArgumentValue (frameCheck == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameCheck).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getCheckPassed.(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;)Z", this, __args);
                return __rm;
            } finally {
			// Keeps the enum peer reachable until the Java query has returned.
			GC.KeepAlive (frameCheck);
            }
        }

        static Delegate cb_getFourCorners;
#pragma warning disable 0169
        static Delegate GetGetFourCornersHandler ()
        {
            if (cb_getFourCorners == null)
                cb_getFourCorners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFourCorners);
            return cb_getFourCorners;
        }

        /// <summary>
        /// Callback for Java calls to getFourCorners on a managed subclass.
        /// </summary>
        static IntPtr n_GetFourCorners (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the override's managed array into a new Java int[][] local reference, which
            // Java takes as the return value.
            return JNIEnv.NewArray (__this.GetFourCorners ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='getFourCorners' and count(parameter)=0]"
        [Register ("getFourCorners", "()[[I", "GetGetFourCornersHandler")]
        public virtual unsafe int[][] GetFourCorners ()
        {
            try {
                // The method is called by name and the signature ()[[I, so a Java return type
                // other than int[][] makes the lookup fail at run time.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFourCorners.()[[I", this, null);
                // Asking for element type int[] rebuilds the jagged managed array row by row. The
                // result is a copy, so editing it does not change the Java object's data.
                return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
            } finally {
            }
        }

        static Delegate cb_getGlareRect;
#pragma warning disable 0169
        static Delegate GetGetGlareRectHandler ()
        {
            if (cb_getGlareRect == null)
                cb_getGlareRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGlareRect);
            return cb_getGlareRect;
        }

        /// <summary>
        /// Callback for getGlareRect, which works like the four-corners callback.
        /// </summary>
        static IntPtr n_GetGlareRect (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's array is copied into Java. A null return becomes a null Java array.
            return JNIEnv.NewArray (__this.GetGlareRect ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='getGlareRect' and count(parameter)=0]"
        [Register ("getGlareRect", "()[[I", "GetGetGlareRectHandler")]
        public virtual unsafe int[][] GetGlareRect ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGlareRect.()[[I", this, null);
                // Like GetFourCorners, this returns a detached managed copy of the Java int[][].
                return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='getRankedWarnings' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.brivomex.pelvelix.analyzer.PelveLixAnalyzerResult.FrameChecks&gt;']]"
        [Register ("getRankedWarnings", "(Ljava/util/List;)Ljava/util/ArrayList;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks> GetRankedWarnings (global::System.Collections.Generic.IList<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks> warningCodes)
        {
            // The input list is converted to a Java list before the static call, and the finally
            // block deletes that reference.
            IntPtr native_warningCodes = global::Android.Runtime.JavaList<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>.ToLocalJniHandle (warningCodes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_warningCodes);
                // A static Java method that takes a List and returns an ArrayList. It needs no
                // instance and no existing result object.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getRankedWarnings.(Ljava/util/List;)Ljava/util/ArrayList;", __args);
                // The returned ArrayList is wrapped as an IList, and the local reference is
                // released because ownership is transferred.
                return global::Android.Runtime.JavaList<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
			// The argument list's reference is freed whether the Java call succeeded or threw.
			JNIEnv.DeleteLocalRef (native_warningCodes);
			GC.KeepAlive (warningCodes);
            }
        }

        static Delegate cb_setCheckFailed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_;
#pragma warning disable 0169
        static Delegate GetSetCheckFailed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Handler ()
        {
            if (cb_setCheckFailed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_ == null)
                cb_setCheckFailed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCheckFailed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_);
            return cb_setCheckFailed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_;
        }

        /// <summary>
        /// Unwraps the enum argument without owning its reference and passes it to the virtual
        /// SetCheckFailed.
        /// </summary>
        static void n_SetCheckFailed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frameCheck)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks frameCheck = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks> (native_frameCheck, JniHandleOwnership.DoNotTransfer);
            __this.SetCheckFailed (frameCheck);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='setCheckFailed' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.analyzer.PelveLixAnalyzerResult.FrameChecks']]"
        [Register ("setCheckFailed", "(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;)V", "GetSetCheckFailed_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_FrameChecks_Handler")]
        public virtual unsafe void SetCheckFailed (global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks frameCheck)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The constant is passed by its existing Java handle, or as null. No copy of the
                // enum is made.
                __args [0] = new JniArgumentValue (frameCheck == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameCheck).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setCheckFailed.(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;)V", this, __args);
            } finally {
			GC.KeepAlive (frameCheck);
            }
        }

        static Delegate cb_setFourCorners_arrayarrayI;
#pragma warning disable 0169
        static Delegate GetSetFourCorners_arrayarrayIHandler ()
        {
            if (cb_setFourCorners_arrayarrayI == null)
                cb_setFourCorners_arrayarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFourCorners_arrayarrayI);
            return cb_setFourCorners_arrayarrayI;
        }

        /// <summary>
        /// Callback for Java calls to setFourCorners on a managed subclass.
        /// </summary>
        static void n_SetFourCorners_arrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_fourCorners)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java array into a new managed int[][] without taking ownership of Java's
            // reference.
            int[][] fourCorners = (int[][]) JNIEnv.GetArray (native_fourCorners, JniHandleOwnership.DoNotTransfer, typeof (int[]));
            __this.SetFourCorners (fourCorners);
		// Writes any changes the override made to the managed array back into Java's array, so the
		// Java caller sees them. Nothing is written when Java passed null.
		if (fourCorners != null)
			JNIEnv.CopyArray (fourCorners, native_fourCorners);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='setFourCorners' and count(parameter)=1 and parameter[1][@type='int[][]']]"
        [Register ("setFourCorners", "([[I)V", "GetSetFourCorners_arrayarrayIHandler")]
        public virtual unsafe void SetFourCorners (int[][] fourCorners)
        {
            // Copies the caller's array into Java before the call. A null input gives a null Java
            // argument.
            IntPtr native_fourCorners = JNIEnv.NewArray (fourCorners);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_fourCorners);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setFourCorners.([[I)V", this, __args);
            } finally {
			// After the call, values Java changed are copied back into the caller's array, and the
			// local reference is freed only when one was created.
			if (fourCorners != null) {
				JNIEnv.CopyArray (native_fourCorners, fourCorners);
				JNIEnv.DeleteLocalRef (native_fourCorners);
			}
			GC.KeepAlive (fourCorners);
            }
        }

        static Delegate cb_setGlareCoords_arrayarrayI;
#pragma warning disable 0169
        static Delegate GetSetGlareCoords_arrayarrayIHandler ()
        {
            if (cb_setGlareCoords_arrayarrayI == null)
                cb_setGlareCoords_arrayarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGlareCoords_arrayarrayI);
            return cb_setGlareCoords_arrayarrayI;
        }

        /// <summary>
        /// Callback for setGlareCoords, using the same copy-in and copy-back pattern as
        /// setFourCorners.
        /// </summary>
        static void n_SetGlareCoords_arrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_glareCoordinates)
        {
            global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A managed copy of Java's array is made for the override to read or change.
            int[][] glareCoordinates = (int[][]) JNIEnv.GetArray (native_glareCoordinates, JniHandleOwnership.DoNotTransfer, typeof (int[]));
            __this.SetGlareCoords (glareCoordinates);
		// Changes made by the override flow back into Java's array, unless Java passed null.
		if (glareCoordinates != null)
			JNIEnv.CopyArray (glareCoordinates, native_glareCoordinates);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/class[@name='PelveLixAnalyzerResult']/method[@name='setGlareCoords' and count(parameter)=1 and parameter[1][@type='int[][]']]"
        [Register ("setGlareCoords", "([[I)V", "GetSetGlareCoords_arrayarrayIHandler")]
        public virtual unsafe void SetGlareCoords (int[][] glareCoordinates)
        {
            // The coordinates go to Java as a fresh int[][]. The Java name setGlareCoords is the
            // setter counterpart of getGlareRect.
            IntPtr native_glareCoordinates = JNIEnv.NewArray (glareCoordinates);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_glareCoordinates);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setGlareCoords.([[I)V", this, __args);
            } finally {
			// Copy-back and release happen only when a Java array was created, so a null argument
			// skips both.
			if (glareCoordinates != null) {
				JNIEnv.CopyArray (native_glareCoordinates, glareCoordinates);
				JNIEnv.DeleteLocalRef (native_glareCoordinates);
			}
			// Keeps the managed array alive until the copy-back has finished.
			GC.KeepAlive (glareCoordinates);
            }
        }
    }
}
