/*
 * Exposes a Java device class to managed code. It has a parameterless constructor that creates the
 * Java peer, and a static check that passes a Context to Java and returns its boolean result, both
 * resolved through the shared _members table.
 */
using System;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Device
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.device']/class[@name='PelveLixBenchMark']"
    [global::Android.Runtime.Register("com/brivomex/pelvelix/misnapworkflow_UX2/device/PelveLixBenchMark", DoNotGenerateAcw = true)]
    public class PelveLixBenchMark : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI handle of the Java class, read from _members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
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
        /// Wraps an existing Java handle, and transfer decides whether this wrapper owns that
        /// reference.
        /// </summary>
        protected PelveLixBenchMark(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.device']/class[@name='PelveLixBenchMark']/constructor[@name='PelveLixBenchMark' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe PelveLixBenchMark() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Already bound to a Java peer, so creation is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Starts two-phase creation with the "()V" signature and no arguments. SetHandle then
            // takes over the local reference before FinishCreateInstance runs.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(
                __r.Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.device']/class[@name='PelveLixBenchMark']/method[@name='isCameraSufficientForAutoCapture' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("isCameraSufficientForAutoCapture", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsCameraSufficientForAutoCapture(global::Android.Content.Context p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null context becomes IntPtr.Zero.
            __args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            bool __ret = _members.StaticMethods.InvokeBooleanMethod ("isCameraSufficientForAutoCapture.(Landroid/content/Context;)Z", __args);
            // Keeps the context wrapper alive until the static call returns.
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Links this wrapper to the Java class by its JNI name, for both calls above.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/device/PelveLixBenchMark", typeof(PelveLixBenchMark));
    }
}
