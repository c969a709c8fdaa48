/*
 * Wraps a Java animation object so managed code can ask whether it is running and start or stop it
 * through JNI, and lets Java calls to those same methods reach managed overrides. Each public
 * member forwards to the Java method with the matching signature through the shared _members
 * table. Each n_ method runs the other way: it finds the managed peer for a Java object and calls
 * the virtual member on it. The Get...Handler methods build these callback delegates on first
 * request and cache them in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Animation
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw means no Java wrapper class is
    /// produced for it, so instances only ever wrap existing Java objects.
    /// </summary>
    [Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/animation/FrameSequenceAnimation", DoNotGenerateAcw = true)]
    public class FrameSequenceAnimation : Java.Lang.Object
    {
        /// <summary>
        /// Shared JNI lookup table for this class; instance calls below find their Java methods
        /// through it by name-and-signature keys such as "start.()V".
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/ui/animation/FrameSequenceAnimation", typeof(FrameSequenceAnimation));

        /// <summary>
        /// Each delegate is created once by its Get...Handler method and kept in a static field, so
        /// it stays reachable for as long as Java may call through it.
        /// </summary>
        static Delegate cb_isRunning;
        static Delegate cb_start;
        static Delegate cb_stop;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime to wrap an existing Java instance; transfer says whether this
        /// wrapper takes over the JNI reference. There is no public constructor, so a managed
        /// caller cannot create the Java object from this type.
        /// </summary>
        protected FrameSequenceAnimation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Returns the delegate that is registered as the native body of isRunning, creating it
        /// only when the cached field is still null.
        /// </summary>
        static Delegate GetIsRunningHandler()
        {
            if (cb_isRunning == null)
                cb_isRunning = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsRunning);
            return cb_isRunning;
        }

        static bool n_IsRunning(IntPtr jnienv, IntPtr native__this)
        {
            // The Java this pointer is only borrowed for the call, so the lookup does not take
            // ownership of it.
            var __this = Java.Lang.Object.GetObject<FrameSequenceAnimation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRunning;
        }

        public virtual unsafe bool IsRunning
        {
            [Register("isRunning", "()Z", "GetIsRunningHandler")]
            get
            {
                // Dispatches virtually on the Java object, so a Java subclass override of
                // isRunning supplies the result; null means no arguments.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isRunning.()Z", this, null);
            }
        }

        static Delegate GetStartHandler()
        {
            if (cb_start == null)
                cb_start = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Start);
            return cb_start;
        }

        static void n_Start(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<FrameSequenceAnimation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Start();
        }

        [Register("start", "()V", "GetStartHandler")]
        public virtual unsafe void Start()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("start.()V", this, null);
        }

        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Stop);
            return cb_stop;
        }

        static void n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<FrameSequenceAnimation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Stop();
        }

        [Register("stop", "()V", "GetStopHandler")]
        public virtual unsafe void Stop()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("stop.()V", this, null);
        }
    }
}
