/*
 * Binds a Java support-library fragment that exposes a camera overlay, handles view clicks and
 * receives a scaled preview-size event, together with its nested listener interface for cancel,
 * capture, help and torch buttons. The fragment's members forward to Java methods through the
 * shared _members table, and its n_ methods route Java calls back into managed overrides. For the
 * listener, the interface describes the contract, the Invoker wraps a Java object that implements
 * it and calls it by cached method IDs, and the Implementor is a Java-visible object that turns
 * each listener call into a .NET event. The torch call's flag reaches handlers through
 * TorchButtonClickedEventArgs.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Brivomex.Pelvelix.Events;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay
{
    /// <summary>
    /// Implements View.IOnClickListener so the fragment itself can be set as a view's click
    /// listener; clicks then go to OnClick, which forwards to the Java onClick.
    /// </summary>
    [Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment", DoNotGenerateAcw = true)]
    public class YourCameraOverlayFragment : Android.Support.V4.App.Fragment, View.IOnClickListener
    {
        /// <summary>
        /// JNI lookup table for the fragment's Java class, shared by all instance calls below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment", typeof(YourCameraOverlayFragment));

        /// <summary>
        /// Static so each delegate, once created, stays reachable for as long as Java may call
        /// through it.
        /// </summary>
        static Delegate cb_getCameraOverlay;
        static Delegate cb_onClick_Landroid_view_View_;
        static Delegate cb_onEstablishedPreviewSizeStickyEvent_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_;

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
        /// Used by the runtime when wrapping a fragment that Java has already created.
        /// </summary>
        protected YourCameraOverlayFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Public no-argument constructor, as Android requires so that it can recreate the
        /// fragment. It follows the same allocate, attach and construct sequence as other bound
        /// constructors, passing null arguments because ()V takes none.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe YourCameraOverlayFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // If a Java peer is already attached, the object exists and nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate GetGetCameraOverlayHandler()
        {
            if (cb_getCameraOverlay == null)
                cb_getCameraOverlay = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCameraOverlay);
            return cb_getCameraOverlay;
        }

        /// <summary>
        /// Hands Java a new local reference that Java then owns; a null overlay becomes a zero
        /// handle.
        /// </summary>
        static IntPtr n_GetCameraOverlay(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<YourCameraOverlayFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CameraOverlay);
        }

        public virtual unsafe CameraOverlay CameraOverlay
        {
            [Register("getCameraOverlay", "()Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay;", "GetGetCameraOverlayHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCameraOverlay.()Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay;", this, null);
                // TransferLocalRef gives the returned local reference to the wrapper to manage; a
                // null Java result comes back as null.
                return Java.Lang.Object.GetObject<CameraOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetOnClick_Landroid_view_View_Handler()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnClick_Landroid_view_View_);
            return cb_onClick_Landroid_view_View_;
        }

        /// <summary>
        /// Reverse path for clicks: the borrowed view reference is wrapped without ownership and
        /// passed to the virtual OnClick.
        /// </summary>
        static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<YourCameraOverlayFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnClick(p0);
        }

        [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick(View p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null view reaches Java as a null reference; KeepAlive below holds the wrapper
            // until the call returns.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onClick.(Landroid/view/View;)V", this, __args);
            GC.KeepAlive(p0);
        }

        static Delegate GetOnEstablishedPreviewSizeStickyEvent_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_Handler()
        {
            if (cb_onEstablishedPreviewSizeStickyEvent_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_ == null)
                cb_onEstablishedPreviewSizeStickyEvent_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnEstablishedPreviewSizeStickyEvent_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_);
            return cb_onEstablishedPreviewSizeStickyEvent_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_;
        }

        /// <summary>
        /// Wraps the incoming preview-size event without ownership and passes it to the managed
        /// method, so a subclass override receives it.
        /// </summary>
        static void n_OnEstablishedPreviewSizeStickyEvent_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<YourCameraOverlayFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ScaledPreviewSizeStickyEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnEstablishedPreviewSizeStickyEvent(p0);
        }

        [Register("onEstablishedPreviewSizeStickyEvent", "(Lcom/brivomex/pelvelix/events/ScaledPreviewSizeStickyEvent;)V", "GetOnEstablishedPreviewSizeStickyEvent_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_Handler")]
        public virtual unsafe void OnEstablishedPreviewSizeStickyEvent(ScaledPreviewSizeStickyEvent p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // Forwards to the Java method with the event as its only argument; a null event is
            // passed as a zero handle.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onEstablishedPreviewSizeStickyEvent.(Lcom/brivomex/pelvelix/events/ScaledPreviewSizeStickyEvent;)V", this, __args);
            GC.KeepAlive(p0);
        }

        /// <summary>
        /// Managed form of the Java nested listener interface. The Register attribute names the
        /// Invoker type that the runtime uses whenever a Java object implementing this interface
        /// has to be seen from managed code.
        /// </summary>
        [Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker")]
        public interface IOnFragmentInteractionListener : IJavaObject, IDisposable
        {
            [Register("onCancelButtonClicked", "()V", "GetOnCancelButtonClickedHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
            void OnCancelButtonClicked();

            [Register("onCaptureButtonClicked", "()V", "GetOnCaptureButtonClickedHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
            void OnCaptureButtonClicked();

            [Register("onHelpButtonClicked", "()V", "GetOnHelpButtonClickedHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
            void OnHelpButtonClicked();

            [Register("onTorchButtonClicked", "(Z)V", "GetOnTorchButtonClicked_ZHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
            void OnTorchButtonClicked(bool p0);
        }

        /// <summary>
        /// Wraps a Java object that implements the listener and calls its methods through JNI
        /// method IDs looked up on that object's own class.
        /// </summary>
        [Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment$OnFragmentInteractionListener", DoNotGenerateAcw = true)]
        internal class IOnFragmentInteractionListenerInvoker : Java.Lang.Object, IOnFragmentInteractionListener
        {
            /// <summary>
            /// Keyed by the interface's Java name; java_class_ref taken from it is the type that
            /// Validate checks handles against.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment$OnFragmentInteractionListener", typeof(IOnFragmentInteractionListenerInvoker));

            /// <summary>
            /// Global reference to the wrapped object's runtime class, taken in the constructor and
            /// released in Dispose; all method IDs are looked up on it.
            /// </summary>
            IntPtr class_ref;

            static Delegate cb_onCancelButtonClicked;
            /// <summary>
            /// Each method ID stays zero until its first call, when it is looked up once and then
            /// reused.
            /// </summary>
            IntPtr id_onCancelButtonClicked;
            static Delegate cb_onCaptureButtonClicked;
            IntPtr id_onCaptureButtonClicked;
            static Delegate cb_onHelpButtonClicked;
            IntPtr id_onHelpButtonClicked;
            static Delegate cb_onTorchButtonClicked_Z;
            IntPtr id_onTorchButtonClicked_Z;

            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Returns the concrete class of the wrapped object rather than the interface type.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the managed view of a Java listener; transfer decides whether the handle's
            /// ownership passes to the result.
            /// </summary>
            public static IOnFragmentInteractionListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, so a handle whose object does not implement
            /// the interface fails with InvalidCastException naming its real class before any
            /// invoker state is set up.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay.YourCameraOverlayFragment.OnFragmentInteractionListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the class reference once and zeroes it, so a repeated Dispose skips the
            /// delete; the base then releases the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// The class comes back as a local reference; it is promoted to a global one so it
            /// stays valid after this constructor returns, and the local one is deleted.
            /// </summary>
            public IOnFragmentInteractionListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            static Delegate GetOnCancelButtonClickedHandler()
            {
                if (cb_onCancelButtonClicked == null)
                    cb_onCancelButtonClicked = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCancelButtonClicked);
                return cb_onCancelButtonClicked;
            }

            /// <summary>
            /// Reverse path: a Java call on an object whose managed peer implements the interface
            /// is dispatched to that peer's OnCancelButtonClicked.
            /// </summary>
            static void n_OnCancelButtonClicked(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnCancelButtonClicked();
            }

            public void OnCancelButtonClicked()
            {
                if (id_onCancelButtonClicked == IntPtr.Zero)
                    id_onCancelButtonClicked = JNIEnv.GetMethodID(class_ref, "onCancelButtonClicked", "()V");
                // CallVoidMethod dispatches virtually, so the wrapped object's own implementation
                // runs.
                JNIEnv.CallVoidMethod(Handle, id_onCancelButtonClicked);
            }

            static Delegate GetOnCaptureButtonClickedHandler()
            {
                if (cb_onCaptureButtonClicked == null)
                    cb_onCaptureButtonClicked = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCaptureButtonClicked);
                return cb_onCaptureButtonClicked;
            }

            static void n_OnCaptureButtonClicked(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnCaptureButtonClicked();
            }

            public void OnCaptureButtonClicked()
            {
                if (id_onCaptureButtonClicked == IntPtr.Zero)
                    id_onCaptureButtonClicked = JNIEnv.GetMethodID(class_ref, "onCaptureButtonClicked", "()V");
                // Same lazy ID lookup and virtual call as the cancel case, for
                // onCaptureButtonClicked.
                JNIEnv.CallVoidMethod(Handle, id_onCaptureButtonClicked);
            }

            static Delegate GetOnHelpButtonClickedHandler()
            {
                if (cb_onHelpButtonClicked == null)
                    cb_onHelpButtonClicked = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnHelpButtonClicked);
                return cb_onHelpButtonClicked;
            }

            static void n_OnHelpButtonClicked(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnHelpButtonClicked();
            }

            public void OnHelpButtonClicked()
            {
                if (id_onHelpButtonClicked == IntPtr.Zero)
                    id_onHelpButtonClicked = JNIEnv.GetMethodID(class_ref, "onHelpButtonClicked", "()V");
                // Same lazy ID lookup and virtual call as the cancel case, for
                // onHelpButtonClicked.
                JNIEnv.CallVoidMethod(Handle, id_onHelpButtonClicked);
            }

            static Delegate GetOnTorchButtonClicked_ZHandler()
            {
                if (cb_onTorchButtonClicked_Z == null)
                    cb_onTorchButtonClicked_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnTorchButtonClicked_Z);
                return cb_onTorchButtonClicked_Z;
            }

            /// <summary>
            /// The Java boolean arrives as a bool and is passed on to the peer unchanged.
            /// </summary>
            static void n_OnTorchButtonClicked_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnTorchButtonClicked(p0);
            }

            public unsafe void OnTorchButtonClicked(bool p0)
            {
                if (id_onTorchButtonClicked_Z == IntPtr.Zero)
                    id_onTorchButtonClicked_Z = JNIEnv.GetMethodID(class_ref, "onTorchButtonClicked", "(Z)V");
                // The torch flag goes to Java in a one-element JValue array on the stack, matching
                // the (Z)V signature.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_onTorchButtonClicked_Z, __args);
            }
        }

        /// <summary>
        /// Carries the torch call's boolean to event handlers; P0 cannot change after construction.
        /// </summary>
        public class TorchButtonClickedEventArgs : EventArgs
        {
            private bool p0;

            public TorchButtonClickedEventArgs(bool p0)
            {
                this.p0 = p0;
            }
            public bool P0
            {
                get
                {
                    return this.p0;
                }
            }
        }

        /// <summary>
        /// Managed object with its own Java peer class, so it can be handed to Java as a listener;
        /// each Java call raises the matching handler field with the stored sender.
        /// </summary>
        [Register("mono/com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment_OnFragmentInteractionListenerImplementor")]
        internal sealed class IOnFragmentInteractionListenerImplementor : Java.Lang.Object, IOnFragmentInteractionListener
        {
            /// <summary>
            /// Sender object passed to every handler; it is set once in the constructor.
            /// </summary>
            object sender;

            /// <summary>
            /// Public fields that the owner sets directly; a field left null turns the matching
            /// call into a no-op.
            /// </summary>
            public EventHandler OnCancelButtonClickedHandler;
            public EventHandler OnCaptureButtonClickedHandler;
            public EventHandler OnHelpButtonClickedHandler;
            public EventHandler<TorchButtonClickedEventArgs> OnTorchButtonClickedHandler;

            /// <summary>
            /// The base call creates the Java peer, and FinishCreateInstance then runs its ()V
            /// constructor before sender is stored.
            /// </summary>
            public IOnFragmentInteractionListenerImplementor(object sender)
                : base(JNIEnv.StartCreateInstance("mono/com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment_OnFragmentInteractionListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            public void OnCancelButtonClicked()
            {
                // The field is copied to a local first, so the null check and the call both use
                // the same delegate even if the field is changed in between.
                var __h = OnCancelButtonClickedHandler;
                if (__h != null)
                {
                    // Each call creates a fresh EventArgs, because the listener call carries no
                    // data.
                    __h(sender, new EventArgs());
                }
            }

            public void OnCaptureButtonClicked()
            {
                var __h = OnCaptureButtonClickedHandler;
                if (__h != null)
                {
                    // Raises the capture handler in the same way as cancel.
                    __h(sender, new EventArgs());
                }
            }

            public void OnHelpButtonClicked()
            {
                var __h = OnHelpButtonClickedHandler;
                if (__h != null)
                {
                    // Raises the help handler in the same way as cancel.
                    __h(sender, new EventArgs());
                }
            }

            public void OnTorchButtonClicked(bool p0)
            {
                var __h = OnTorchButtonClickedHandler;
                if (__h != null)
                {
                    // The flag from Java passes through unchanged: a call with true gives handlers
                    // an args object with P0 equal to true.
                    __h(sender, new YourCameraOverlayFragment.TorchButtonClickedEventArgs(p0));
                }
            }

            /// <summary>
            /// Returns true only when all four handler fields are null; for example, with only the
            /// torch handler set it returns false.
            /// </summary>
            internal static bool __IsEmpty(IOnFragmentInteractionListenerImplementor value)
            {
                return value.OnCancelButtonClickedHandler == null
                    && value.OnCaptureButtonClickedHandler == null
                    && value.OnHelpButtonClickedHandler == null
                    && value.OnTorchButtonClickedHandler == null;
            }
        }
    }
}
