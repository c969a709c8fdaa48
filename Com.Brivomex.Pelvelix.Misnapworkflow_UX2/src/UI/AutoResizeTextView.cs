/*
 * Wraps the Java class AutoResizeTextView, an AppCompatTextView subclass, so managed code can
 * create it and call its four instance methods across JNI. Each constructor asks the Java side to
 * build the object and then takes over the returned handle. Each public method packs its arguments
 * into a stack buffer and invokes the Java method by name and signature through the shared
 * _members table. For every method, a lazily built static delegate and an n_ callback let Java
 * reach an override written in a managed subclass. No sizing logic lives in this class; all of it
 * runs in Java.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI
{
    [Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/AutoResizeTextView", DoNotGenerateAcw = true)]
    public class AutoResizeTextView : Android.Support.V7.Widget.AppCompatTextView
    {
        /// <summary>
        /// Lookup table for the Java class, created once per type and shared by every instance. The
        /// constructors and methods below all resolve through it with "name.signature" strings.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/ui/AutoResizeTextView", typeof(AutoResizeTextView));

        /// <summary>
        /// Cached callback delegates, one per overridable method. The matching Get...Handler method
        /// fills each one on first use, and it is reused after that.
        /// </summary>
        static Delegate cb_enableSizeCache_Z;
        static Delegate cb_reAdjust;
        static Delegate cb_setMaxTextSize_F;
        static Delegate cb_setMinTextSize_F;

        /// <summary>
        /// JNI handle of the Java class itself, as opposed to Handle, which points at one instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// wrapper stands for. This lets calls made on a managed subclass be told apart from calls
        /// made on this class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime when a Java instance already exists and needs a managed wrapper;
        /// transfer says whether the wrapper takes over the reference.
        /// </summary>
        protected AutoResizeTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe AutoResizeTextView(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";
            // The base call leaves Handle at zero. A non-zero value here means the runtime already
            // attached a Java object, and building a second one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // GetType() is passed so that a managed subclass gets its own Java type created.
            // StartCreateInstance allocates the Java object and SetHandle takes ownership of its
            // local reference. Only then does FinishCreateInstance run the Java constructor, so
            // the managed peer is already in place if that constructor calls back into overridden
            // methods.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps p0 reachable until the Java call has returned. Without it, the collector could
            // finalize p0 and release the handle stored in args while Java is still using it.
            GC.KeepAlive(p0);
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe AutoResizeTextView(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe AutoResizeTextView(Context p0, IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
            // p2 is a plain int copied by value, so unlike p0 and p1 it needs no KeepAlive.
            args[2] = new JniArgumentValue(p2);
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        /// <summary>
        /// Named in the Register attribute on EnableSizeCache, so the runtime calls it when it
        /// registers a managed subclass that overrides that method. The delegate is built once and
        /// cached in cb_enableSizeCache_Z.
        /// </summary>
        static Delegate GetEnableSizeCache_ZHandler()
        {
            if (cb_enableSizeCache_Z == null)
                cb_enableSizeCache_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_EnableSizeCache_Z);
            return cb_enableSizeCache_Z;
        }

        /// <summary>
        /// Entry point Java calls to reach an override. The reference to this object belongs to the
        /// calling Java frame, hence DoNotTransfer; the virtual call then runs the managed
        /// override.
        /// </summary>
        static void n_EnableSizeCache_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var self = Java.Lang.Object.GetObject<AutoResizeTextView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.EnableSizeCache(p0);
        }

        [Register("enableSizeCache", "(Z)V", "GetEnableSizeCache_ZHandler")]
        public virtual unsafe void EnableSizeCache(bool p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            // The lookup key is the Java method name followed by its JNI signature; (Z)V means one
            // boolean argument and no result.
            _members.InstanceMethods.InvokeVirtualVoidMethod("enableSizeCache.(Z)V", this, args);
        }

        static Delegate GetReAdjustHandler()
        {
            if (cb_reAdjust == null)
                cb_reAdjust = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ReAdjust);
            return cb_reAdjust;
        }

        static void n_ReAdjust(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AutoResizeTextView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ReAdjust();
        }

        [Register("reAdjust", "()V", "GetReAdjustHandler")]
        public virtual unsafe void ReAdjust()
        {
            // reAdjust takes no arguments, so null is passed instead of an argument buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod("reAdjust.()V", this, null);
        }

        static Delegate GetSetMaxTextSize_FHandler()
        {
            if (cb_setMaxTextSize_F == null)
                cb_setMaxTextSize_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetMaxTextSize_F);
            return cb_setMaxTextSize_F;
        }

        static void n_SetMaxTextSize_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            var self = Java.Lang.Object.GetObject<AutoResizeTextView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.SetMaxTextSize(p0);
        }

        [Register("setMaxTextSize", "(F)V", "GetSetMaxTextSize_FHandler")]
        public virtual unsafe void SetMaxTextSize(float p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            // (F)V carries a single float to Java unchanged. No range check happens here, so any
            // limits belong to the Java method.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setMaxTextSize.(F)V", this, args);
        }

        static Delegate GetSetMinTextSize_FHandler()
        {
            if (cb_setMinTextSize_F == null)
                cb_setMinTextSize_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetMinTextSize_F);
            return cb_setMinTextSize_F;
        }

        static void n_SetMinTextSize_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            var self = Java.Lang.Object.GetObject<AutoResizeTextView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.SetMinTextSize(p0);
        }

        [Register("setMinTextSize", "(F)V", "GetSetMinTextSize_FHandler")]
        public virtual unsafe void SetMinTextSize(float p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            // Same pattern as SetMaxTextSize; nothing on this side checks the minimum against the
            // maximum.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setMinTextSize.(F)V", this, args);
        }
    }
}
