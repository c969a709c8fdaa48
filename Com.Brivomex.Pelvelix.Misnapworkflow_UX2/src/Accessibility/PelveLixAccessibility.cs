/*
 * Exposes a Java accessibility class to managed code through JNI, and lets Java call back into
 * managed code. Each public virtual method packs its arguments into a stack-allocated JNI argument
 * array. It then invokes the Java method by name and signature through the shared _members table.
 * For each such method, a static getter named in its Register attribute lazily builds and caches a
 * delegate to a static n_ method. That n_ method turns the raw JNI handles back into managed
 * objects and calls the virtual method, so a managed override receives Java's call.
 * IsTalkbackEnabled is the one static call and needs no instance.
 */
using System;
using System.Text;
using Android.Speech.Tts;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.Accessibility
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']"
    [global::Android.Runtime.Register("com/brivomex/pelvelix/misnapworkflow_UX2/accessibility/PelveLixAccessibility", DoNotGenerateAcw = true)]
    public class PelveLixAccessibility : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached callback delegates, one per overridable Java method. Each stays null until its
        /// getter first runs, and that same delegate is handed out on every later request.
        /// </summary>
        static Delegate cb_disableAccessibiltyAction_Landroid_view_View_;
        static Delegate cb_enableAccessibiltyAction_Landroid_view_View_;
        static Delegate cb_onEvent_Lcom_brivomex_pelvelix_events_TextToSpeechEvent_;
        static Delegate cb_setDescription_Landroid_view_View_I;
        static Delegate cb_setDescription_Landroid_view_View_Ljava_lang_String_;
        static Delegate cb_shutdown;
        static Delegate cb_speak_II;

        /// <summary>
        /// JNI handle of the Java class, read from _members. That static readonly field has an
        /// initializer, so it is set before any of these properties read it.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member table, so calls made through the
        /// base resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members come from _members, so they report this class's Java handle and
        /// managed type even when the instance is a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle, and transfer says whether this wrapper takes over
        /// the JNI reference.
        /// </summary>
        protected PelveLixAccessibility(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/constructor[@name='PelveLixAccessibility' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe PelveLixAccessibility(global::Android.Content.Context p0) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this object is already bound to a Java peer, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // One slot for the Context, and a null context is passed as IntPtr.Zero.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Construction has two phases around SetHandle. StartCreateInstance yields the Java
            // object for the constructor signature, SetHandle binds this wrapper to it and takes
            // over the local reference, and FinishCreateInstance completes construction with the
            // same signature and arguments. The signature strings must match each other and the
            // Java constructor.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
            SetHandle(
                __r.Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            // Only the raw handle of p0 went to Java, so this keeps the context wrapper from being
            // collected before the calls above return.
            GC.KeepAlive (p0);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/constructor[@name='PelveLixAccessibility' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe PelveLixAccessibility(global::Android.Content.Context p0, string p1) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Copies p1 into a new Java string local reference. The finally block deletes it
            // whether or not construction throws, so repeated calls do not pile up JNI local
            // references.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                // Same two-phase creation as the one-argument constructor, using the (Context,
                // String) signature for both phases.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(
                    __r.Handle,
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
            } finally {
                // Deleting this local reference only drops this frame's handle, and any reference
                // the Java side stored to the string stays valid.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Builds on first use, then returns, the delegate through which Java reaches n_Speak_II.
        /// </summary>
        static Delegate GetSpeak_IIHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps the static method so that managed exceptions
            // are handled before control returns to Java.
            if (cb_speak_II == null)
                cb_speak_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Speak_II);
            return cb_speak_II;
        }

        /// <summary>
        /// Entry point from Java. jnienv and native__this are the JNI environment and the receiver,
        /// and p0 and p1 pass through unchanged.
        /// </summary>
        static void n_Speak_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            // Finds or creates the managed wrapper for the receiver without taking ownership of
            // the borrowed reference. It then calls the virtual Speak, so an override runs if one
            // exists.
            var __this = global::Java.Lang.Object.GetObject<PelveLixAccessibility> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Speak (p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/method[@name='speak' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("speak", "(II)V", "GetSpeak_IIHandler")]
        public virtual unsafe void Speak(int p0, int p1)
        {
            // Both ints travel by value, so nothing needs releasing afterwards, unlike the
            // overloads that take objects or strings.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            __args [1] = new global::Java.Interop.JniArgumentValue (p1);
            // Calls Java by the name and signature string "speak.(II)V". It must match the Java
            // method exactly, or the lookup fails at call time.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("speak.(II)V", this, __args);
        }

        static Delegate GetSetDescription_Landroid_view_View_IHandler()
        {
            if (cb_setDescription_Landroid_view_View_I == null)
                cb_setDescription_Landroid_view_View_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetDescription_Landroid_view_View_I);
            return cb_setDescription_Landroid_view_View_I;
        }

        /// <summary>
        /// Java calls this entry point for setDescription(View, int).
        /// </summary>
        static void n_SetDescription_Landroid_view_View_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<PelveLixAccessibility> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The View reference is borrowed too, so DoNotTransfer leaves its ownership with Java.
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetDescription (p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/method[@name='setDescription' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("setDescription", "(Landroid/view/View;I)V", "GetSetDescription_Landroid_view_View_IHandler")]
        public virtual unsafe void SetDescription(global::Android.Views.View p0, int p1)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            // The view goes in as its raw handle, or IntPtr.Zero for null, and p1 goes in as a
            // plain int.
            __args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue (p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Landroid/view/View;I)V", this, __args);
            // Keeps the view wrapper alive until the Java call has returned.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Java has two setDescription overloads, told apart only by signature, so each one gets
        /// its own cached delegate and native entry point.
        /// </summary>
        static Delegate GetSetDescription_Landroid_view_View_Ljava_lang_String_Handler()
        {
            if (cb_setDescription_Landroid_view_View_Ljava_lang_String_ == null)
                cb_setDescription_Landroid_view_View_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDescription_Landroid_view_View_Ljava_lang_String_);
            return cb_setDescription_Landroid_view_View_Ljava_lang_String_;
        }

        static void n_SetDescription_Landroid_view_View_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<PelveLixAccessibility> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Reads the Java string into a managed string without deleting the caller's local
            // reference.
            var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetDescription (p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/method[@name='setDescription' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("setDescription", "(Landroid/view/View;Ljava/lang/String;)V", "GetSetDescription_Landroid_view_View_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDescription(global::Android.Views.View p0, string p1)
        {
            // The string lifetime matches the two-argument constructor: a local reference is
            // created before the call and deleted in finally, even if the call throws.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Landroid/view/View;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                // Kept inside finally so the view stays alive even when the Java call throws.
                GC.KeepAlive (p0);
            }
        }

        static Delegate GetShutdownHandler()
        {
            if (cb_shutdown == null)
                cb_shutdown = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
            return cb_shutdown;
        }

        static void n_Shutdown(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PelveLixAccessibility> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Runs the virtual Shutdown, so a managed override sees Java's call.
            __this.Shutdown ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/method[@name='shutdown' and count(parameter)=0]"
        [global::Android.Runtime.Register("shutdown", "()V", "GetShutdownHandler")]
        public virtual unsafe void Shutdown()
        {
            // Passes null for the argument pointer because the Java method takes no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("shutdown.()V", this, null);
        }

        static Delegate GetEnableAccessibiltyAction_Landroid_view_View_Handler()
        {
            if (cb_enableAccessibiltyAction_Landroid_view_View_ == null)
                cb_enableAccessibiltyAction_Landroid_view_View_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnableAccessibiltyAction_Landroid_view_View_);
            return cb_enableAccessibiltyAction_Landroid_view_View_;
        }

        static void n_EnableAccessibiltyAction_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<PelveLixAccessibility> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Enable and disable each take one View and follow the same handle-to-wrapper path as
            // setDescription.
            __this.EnableAccessibiltyAction (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/method[@name='enableAccessibiltyAction' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register("enableAccessibiltyAction", "(Landroid/view/View;)V", "GetEnableAccessibiltyAction_Landroid_view_View_Handler")]
        public virtual unsafe void EnableAccessibiltyAction(global::Android.Views.View p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Invokes the Java method with the view handle and returns nothing.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("enableAccessibiltyAction.(Landroid/view/View;)V", this, __args);
            GC.KeepAlive (p0);
        }

        static Delegate GetDisableAccessibiltyAction_Landroid_view_View_Handler()
        {
            if (cb_disableAccessibiltyAction_Landroid_view_View_ == null)
                cb_disableAccessibiltyAction_Landroid_view_View_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DisableAccessibiltyAction_Landroid_view_View_);
            return cb_disableAccessibiltyAction_Landroid_view_View_;
        }

        static void n_DisableAccessibiltyAction_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<PelveLixAccessibility> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.DisableAccessibiltyAction (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/method[@name='disableAccessibiltyAction' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register("disableAccessibiltyAction", "(Landroid/view/View;)V", "GetDisableAccessibiltyAction_Landroid_view_View_Handler")]
        public virtual unsafe void DisableAccessibiltyAction(global::Android.Views.View p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Same call shape as the enable method, differing only in the Java method name.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("disableAccessibiltyAction.(Landroid/view/View;)V", this, __args);
            GC.KeepAlive (p0);
        }

        static Delegate GetOnEvent_Lcom_brivomex_pelvelix_events_TextToSpeechEvent_Handler()
        {
            if (cb_onEvent_Lcom_brivomex_pelvelix_events_TextToSpeechEvent_ == null)
                cb_onEvent_Lcom_brivomex_pelvelix_events_TextToSpeechEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Lcom_brivomex_pelvelix_events_TextToSpeechEvent_);
            return cb_onEvent_Lcom_brivomex_pelvelix_events_TextToSpeechEvent_;
        }

        static void n_OnEvent_Lcom_brivomex_pelvelix_events_TextToSpeechEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<PelveLixAccessibility> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The event is another wrapped Java type, and GetObject returns its managed wrapper
            // for the borrowed handle.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Events.TextToSpeechEvent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnEvent (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.events.TextToSpeechEvent']]"
        [global::Android.Runtime.Register("onEvent", "(Lcom/brivomex/pelvelix/events/TextToSpeechEvent;)V", "GetOnEvent_Lcom_brivomex_pelvelix_events_TextToSpeechEvent_Handler")]
        public virtual unsafe void OnEvent(global::Com.Brivomex.Pelvelix.Events.TextToSpeechEvent p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The event wrapper is passed as its raw handle, and GC.KeepAlive below holds it until
            // Java returns.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/pelvelix/events/TextToSpeechEvent;)V", this, __args);
            GC.KeepAlive (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.accessibility']/class[@name='PelveLixAccessibility']/method[@name='isTalkbackEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("isTalkbackEnabled", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsTalkbackEnabled(global::Android.Content.Context p0)
        {
            // A static call has no receiver. It therefore goes through StaticMethods on the class
            // held in _members.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Java's boolean result comes back as a C# bool.
            bool __ret = _members.StaticMethods.InvokeBooleanMethod ("isTalkbackEnabled.(Landroid/content/Context;)Z", __args);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Binds this wrapper to the Java class by its JNI name. All the calls above resolve their
        /// Java methods through this table by name and signature.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/accessibility/PelveLixAccessibility", typeof(PelveLixAccessibility));
    }
}
