/*
 * Exposes the static helpers of the Java class FragmentLoader, which find, show and remove
 * fragments on a support-library FragmentManager. Each method converts managed arguments to JNI
 * values, calls the Java static method named in its Register attribute, and converts any result
 * back. Strings become Java local references before the call and are released in a finally block.
 * Object arguments are held alive with GC.KeepAlive until the call returns. No state is kept here
 * beyond the shared _members lookup table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI
{
    [Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/FragmentLoader", DoNotGenerateAcw = true)]
    public class FragmentLoader : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class and its methods by name; every static helper below goes through
        /// its StaticMethods.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/ui/FragmentLoader", typeof(FragmentLoader));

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
        /// Lets the runtime wrap an existing Java instance without creating a new one.
        /// </summary>
        protected FragmentLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe FragmentLoader() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A non-zero handle means a Java object is already attached, so the constructor stops
            // rather than create a second one.
            if (Handle != IntPtr.Zero)
                return;

            // null stands for the empty argument list of the "()V" constructor.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("findFragmentByTag", "(Landroid/support/v4/app/FragmentManager;Ljava/lang/String;)Landroid/support/v4/app/Fragment;", "")]
        public static unsafe Android.Support.V4.App.Fragment FindFragmentByTag(Android.Support.V4.App.FragmentManager p0, string p1)
        {
            // Copies the managed tag into a new Java string. This local reference must be freed in
            // the finally block below, or each call would leave one JNI local reference behind.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            Android.Support.V4.App.Fragment result;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(native_p1);
                JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("findFragmentByTag.(Landroid/support/v4/app/FragmentManager;Ljava/lang/String;)Landroid/support/v4/app/Fragment;", args);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it. When Java returns null, GetObject gives null too, so callers must
                // handle a missing fragment.
                result = Java.Lang.Object.GetObject<Android.Support.V4.App.Fragment>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even if the Java call throws, so the string reference is freed on every
                // path.
                JNIEnv.DeleteLocalRef(native_p1);
            }
            GC.KeepAlive(p0);
            return result;
        }

        [Register("getTag", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
        public static unsafe string GetTag(Java.Lang.Class p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("getTag.(Ljava/lang/Class;)Ljava/lang/String;", args);
            // GetString converts the Java string to a managed one and, because of
            // TransferLocalRef, frees the returned reference.
            string tag = JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return tag;
        }

        [Register("removeFragment", "(Landroid/support/v4/app/FragmentManager;Landroid/support/v4/app/Fragment;)V", "")]
        public static unsafe void RemoveFragment(Android.Support.V4.App.FragmentManager p0, Android.Support.V4.App.Fragment p1)
        {
            // There are no strings here, so there is nothing to free; only the two wrappers need
            // KeepAlive.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
            _members.StaticMethods.InvokeVoidMethod("removeFragment.(Landroid/support/v4/app/FragmentManager;Landroid/support/v4/app/Fragment;)V", args);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        [Register("removeOverlaysWithPrefix", "(Ljava/lang/String;Landroid/support/v4/app/FragmentManager;)V", "")]
        public static unsafe void RemoveOverlaysWithPrefix(string p0, Android.Support.V4.App.FragmentManager p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.StaticMethods.InvokeVoidMethod("removeOverlaysWithPrefix.(Ljava/lang/String;Landroid/support/v4/app/FragmentManager;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // KeepAlive sits inside the finally block here, so p1 stays reachable across the
                // call whether or not it throws.
                GC.KeepAlive(p1);
            }
        }

        [Register("showOverlay", "(ILjava/lang/String;Landroid/support/v4/app/FragmentManager;Landroid/support/v4/app/Fragment;)Z", "")]
        public static unsafe bool ShowOverlay(int p0, string p1, Android.Support.V4.App.FragmentManager p2, Android.Support.V4.App.Fragment p3)
        {
            // ShowOverlay and ShowScreen each pass an int, a string tag and two objects to Java
            // and return Java's boolean unchanged. What the int and the result mean is decided on
            // the Java side.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            bool shown;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(native_p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                // InvokeBooleanMethod maps the JNI boolean result straight to a C# bool.
                shown = _members.StaticMethods.InvokeBooleanMethod("showOverlay.(ILjava/lang/String;Landroid/support/v4/app/FragmentManager;Landroid/support/v4/app/Fragment;)Z", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
            // Marks the point up to which p2 and p3, whose handles were copied into args, must
            // stay reachable.
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            return shown;
        }

        [Register("showScreen", "(ILjava/lang/String;Landroid/support/v4/app/FragmentManager;Landroid/support/v4/app/Fragment;)Z", "")]
        public static unsafe bool ShowScreen(int p0, string p1, Android.Support.V4.App.FragmentManager p2, Android.Support.V4.App.Fragment p3)
        {
            // ShowScreen mirrors ShowOverlay step for step and differs only in the Java method it
            // calls.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            bool shown;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(native_p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                shown = _members.StaticMethods.InvokeBooleanMethod("showScreen.(ILjava/lang/String;Landroid/support/v4/app/FragmentManager;Landroid/support/v4/app/Fragment;)Z", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            return shown;
        }
    }
}
