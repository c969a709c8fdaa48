/*
 * Wraps the Java fragment FTManualTutorialFragment, which also listens for checked-state changes
 * on a CompoundButton, together with its nested listener interface. Managed code creates the
 * fragment through NewInstance or the constructor. Java can reach a managed override of
 * OnCheckedChanged through the cached delegate and its n_ callback. The listener interface has two
 * adapters. IOnFragmentInteractionListenerInvoker lets managed code call a Java object that
 * implements the interface. IOnFragmentInteractionListenerImplementor is a Java-visible object
 * that turns the Java callback into a managed EventHandler call.
 */
using System;
using Android.Runtime;
using Android.Widget;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen
{
    [Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment", DoNotGenerateAcw = true)]
    public class FTManualTutorialFragment : Android.Support.V4.App.Fragment, CompoundButton.IOnCheckedChangeListener
    {
        /// <summary>
        /// Shared lookup table for the fragment's Java class; the nested invoker keeps its own
        /// table for the interface.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment", typeof(FTManualTutorialFragment));

        /// <summary>
        /// Built on first request by the handler method below and reused afterwards.
        /// </summary>
        static Delegate cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;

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
        /// Called by the runtime to wrap a fragment that already exists in Java; transfer decides
        /// who owns the reference.
        /// </summary>
        protected FTManualTutorialFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe FTManualTutorialFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // Stops when a Java object is already attached, so only one Java fragment is created
            // per wrapper.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("newInstance", "(Lcom/brivomex/pelvelix/params/DocType;I)Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment;", "")]
        public static unsafe FTManualTutorialFragment NewInstance(Com.Brivomex.Pelvelix.Params.DocType p0, int p1)
        {
            // The factory runs on the Java side. The DocType wrapper only supplies its handle, and
            // the int is passed by value.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JniArgumentValue(p1);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("newInstance.(Lcom/brivomex/pelvelix/params/DocType;I)Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment;", args);
            // The returned local reference is handed to the wrapper. If a managed peer for that
            // Java object already exists, it is reused.
            FTManualTutorialFragment fragment = Java.Lang.Object.GetObject<FTManualTutorialFragment>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return fragment;
        }

        /// <summary>
        /// Named in the Register attribute of OnCheckedChanged so the runtime can hook up a managed
        /// override; the delegate is created only once.
        /// </summary>
        static Delegate GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler()
        {
            if (cb_onCheckedChanged_Landroid_widget_CompoundButton_Z == null)
                cb_onCheckedChanged_Landroid_widget_CompoundButton_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>)n_OnCheckedChanged_Landroid_widget_CompoundButton_Z);
            return cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
        }

        static void n_OnCheckedChanged_Landroid_widget_CompoundButton_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var self = Java.Lang.Object.GetObject<FTManualTutorialFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The fragment and the button both arrive as raw pointers owned by the Java caller.
            // Each is wrapped with DoNotTransfer before the override runs.
            var button = Java.Lang.Object.GetObject<CompoundButton>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.OnCheckedChanged(button, p1);
        }

        [Register("onCheckedChanged", "(Landroid/widget/CompoundButton;Z)V", "GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler")]
        public virtual unsafe void OnCheckedChanged(CompoundButton p0, bool p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JniArgumentValue(p1);
            // Calls the Java implementation of onCheckedChanged on this fragment; the button is
            // then kept alive until that call has finished.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onCheckedChanged.(Landroid/widget/CompoundButton;Z)V", this, args);
            GC.KeepAlive(p0);
        }

        /// <summary>
        /// Marks the Java interface. The third Register argument names the invoker type used when a
        /// Java object implementing the interface must be seen from C#.
        /// </summary>
        [Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment/IOnFragmentInteractionListenerInvoker")]
        public interface IOnFragmentInteractionListener : IJavaObject, IDisposable
        {
            [Register("onFTManualTutorialDone", "()V", "GetOnFTManualTutorialDoneHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
            void OnFTManualTutorialDone();
        }

        [Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment$OnFragmentInteractionListener", DoNotGenerateAcw = true)]
        internal class IOnFragmentInteractionListenerInvoker : Java.Lang.Object, IOnFragmentInteractionListener
        {
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment$OnFragmentInteractionListener", typeof(IOnFragmentInteractionListenerInvoker));

            static Delegate cb_onFTManualTutorialDone;

            /// <summary>
            /// class_ref holds a global reference to the runtime class of the wrapped object, not
            /// the interface, so method lookups find its actual implementation.
            /// id_onFTManualTutorialDone caches the method ID found there.
            /// </summary>
            IntPtr class_ref;
            IntPtr id_onFTManualTutorialDone;

            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static IOnFragmentInteractionListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor sees the handle. A handle whose object does not
            /// implement the interface raises InvalidCastException instead of producing a wrapper
            /// that fails later.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                {
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle),
                        "com.brivomex.pelvelix.misnapworkflow_UX2.ui.screen.FTManualTutorialFragment.OnFragmentInteractionListener"));
                }
                return handle;
            }

            /// <summary>
            /// Frees the global class reference before the base disposal and zeroes it, so a second
            /// Dispose does not delete it twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IOnFragmentInteractionListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // The local class reference would be freed when the current JNI frame ends. It is
                // therefore promoted to a global reference kept until Dispose, and the local one
                // is released at once.
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            static Delegate GetOnFTManualTutorialDoneHandler()
            {
                if (cb_onFTManualTutorialDone == null)
                    cb_onFTManualTutorialDone = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnFTManualTutorialDone);
                return cb_onFTManualTutorialDone;
            }

            /// <summary>
            /// Java calls this for managed implementations of the interface; it finds the managed
            /// object and calls its OnFTManualTutorialDone.
            /// </summary>
            static void n_OnFTManualTutorialDone(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                self.OnFTManualTutorialDone();
            }

            public void OnFTManualTutorialDone()
            {
                // The method ID is looked up once per invoker instance and cached; it stays valid
                // while class_ref holds the class.
                if (id_onFTManualTutorialDone == IntPtr.Zero)
                    id_onFTManualTutorialDone = JNIEnv.GetMethodID(class_ref, "onFTManualTutorialDone", "()V");
                JNIEnv.CallVoidMethod(Handle, id_onFTManualTutorialDone);
            }
        }

        /// <summary>
        /// Java class under the mono/ prefix whose onFTManualTutorialDone calls back into this
        /// managed object, so an event handler can serve as the listener.
        /// </summary>
        [Register("mono/com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment_OnFragmentInteractionListenerImplementor")]
        internal sealed class IOnFragmentInteractionListenerImplementor : Java.Lang.Object, IOnFragmentInteractionListener
        {
            object sender;

            /// <summary>
            /// Multicast handler: several subscribers can be combined, and a null value means
            /// nothing is attached.
            /// </summary>
            public EventHandler Handler;

            /// <summary>
            /// The base constructor creates the Java object first and the "()V" constructor then
            /// runs on it. The sender recorded here is the one every raised event reports.
            /// </summary>
            public IOnFragmentInteractionListenerImplementor(object sender)
                : base(JNIEnv.StartCreateInstance("mono/com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment_OnFragmentInteractionListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            public void OnFTManualTutorialDone()
            {
                // The field is read once into a local, so a handler removed on another thread
                // between the check and the call cannot cause a null dereference.
                var handler = Handler;
                if (handler != null)
                    handler(sender, new EventArgs());
            }

            /// <summary>
            /// Returns true when no handler remains attached.
            /// </summary>
            internal static bool __IsEmpty(IOnFragmentInteractionListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
    }
}
