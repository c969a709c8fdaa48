/*
 * Exposes the Java classes of the org/apache/sanselan package to .NET through JNI peers.
 * BuildConfig holds build constants and a no-argument constructor, and FormatCompliance forwards
 * each managed call to the Java method that has the same name and signature. Outgoing calls go
 * through each class's static _members table, keyed by strings such as "dump.()V". Strings and
 * arrays become JNI local references before a call and are released, or copied back, in finally
 * blocks. In the other direction, the Get...Handler methods and the n_... callbacks let Java
 * invoke overrides written in a managed subclass, and each handler caches its delegate in a static
 * field.
 */
using System;
using Android.Runtime;
using Java.IO;
using Java.Interop;
using Java.Lang;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan
{
    /// <summary>
    ///     <para>Class Org.Apache.Sanselan.BuildConfig   </para>
    /// </summary>
    /// <java-name>
    ///     org/apache/sanselan/BuildConfig
    /// </java-name>
    [global::Android.Runtime.Register("org/apache/sanselan/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java BuildConfig class, read from _members; the new modifier hides
        /// the base class's member, so a lookup through this type yields this class rather than
        /// java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Gives the base class this type's member table, so inherited operations resolve methods
        /// against org/apache/sanselan/BuildConfig.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the base class, which compares them with the runtime type of an instance to tell the
        /// binding itself from a managed subclass.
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
        /// Wraps an existing Java object; transfer decides whether this peer takes over the
        /// reference or leaves it with the caller.
        /// </summary>
        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}
        /// <summary>
        /// One member table per class; a static readonly field is set before the properties above
        /// can read it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/sanselan/BuildConfig", typeof(BuildConfig));
        /// <java-name>
        ///     APPLICATION_ID
        /// </java-name>
        [global::Android.Runtime.Register("APPLICATION_ID")]
        public const string ApplicationId = "org.apache.sanselan";

        /// <java-name>
        ///     BUILD_TYPE
        /// </java-name>
        [global::Android.Runtime.Register("BUILD_TYPE")]
        public const string BuildType = "release";

        /// <java-name>
        ///     DEBUG
        /// </java-name>
        [global::Android.Runtime.Register("DEBUG")]
        public const bool Debug = false;

        /// <java-name>
        ///     FLAVOR
        /// </java-name>
        [global::Android.Runtime.Register("FLAVOR")]
        public const string Flavor = "";

        /// <java-name>
        ///     VERSION_CODE
        /// </java-name>
        [global::Android.Runtime.Register("VERSION_CODE")]
        public const int VersionCode = -1;

        /// <java-name>
        ///     VERSION_NAME
        /// </java-name>
        [global::Android.Runtime.Register("VERSION_NAME")]
        public const string VersionName = "";

        /// <java-name>
        ///     &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object already backs this peer, so the constructor
            // returns instead of creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The steps must run in this order: StartCreateInstance creates the Java object
                // for the "()V" constructor, using GetType() so a managed subclass gets its own
                // Java class, SetHandle binds that local reference to this peer, and
                // FinishCreateInstance completes construction on the Java side.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// Peer for the Java FormatCompliance class; each virtual method's Register attribute names a
    /// handler, so a managed subclass can override the method and have Java calls reach the
    /// override.
    /// </summary>
    [Register("org/apache/sanselan/FormatCompliance", DoNotGenerateAcw = true)]
    public class FormatCompliance : global::Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']"
        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe FormatCompliance(string description) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The description becomes a Java string local reference, which the finally block
            // deletes whether or not construction throws.
            IntPtr native_description = JNIEnv.NewString(description);

            try
            {
                // The argument buffer lives on the stack only for this call and holds one slot per
                // parameter of the JNI signature, in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_description);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_description);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;Z)V", "")]
        public unsafe FormatCompliance(string description, bool fail_on_error) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_description = JNIEnv.NewString(description);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_description);
                // The second slot carries the flag as a JNI boolean; this is what selects the
                // (String, boolean) Java constructor instead of the one-argument one.
                __args[1] = new JniArgumentValue(fail_on_error);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Z)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Z)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_description);
            }
        }

        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }
        
        /// <summary>
        /// Same class and type pair as in BuildConfig, used by the base class to recognise managed
        /// subclasses of FormatCompliance.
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
        /// Protected, so a managed subclass can also be wrapped around an existing Java reference.
        /// </summary>
        protected FormatCompliance(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/sanselan/FormatCompliance", typeof(FormatCompliance));
        /// <summary>
        /// Calls the static Java getDefault on every read and does not cache the result.
        /// </summary>
        public static unsafe FormatCompliance Default
        {
            [Register("getDefault", "()Lorg/apache/sanselan/FormatCompliance;", "GetGetDefaultHandler")]
            get
            {
                try
                {
                    JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod("getDefault.()Lorg/apache/sanselan/FormatCompliance;", null);
                    // GetObject takes ownership of the returned local reference and yields the
                    // managed peer already registered for that Java object, or a new wrapper if
                    // there is none.
                    return global::Java.Lang.Object.GetObject<FormatCompliance>(__r.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']/method[@name='addComment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("addComment", "(Ljava/lang/String;)V", "GetAddComment_Ljava_lang_String_Handler")]
        public virtual unsafe void AddComment(string s)
        {
            // Each call creates a fresh Java string and always deletes it in finally, so no local
            // reference survives the call, even when the Java method throws.
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_s);
                // The member table finds the Java method from the combined name and signature and
                // invokes it on this object's Java peer.
                _members.InstanceMethods.InvokeVirtualVoidMethod("addComment.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_s);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']/method[@name='addComment' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register("addComment", "(Ljava/lang/String;I)V", "GetAddComment_Ljava_lang_String_IHandler")]
        public virtual unsafe void AddComment(string s, int value)
        {
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_s);
                // value goes across as a JNI int, with no conversion.
                __args[1] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addComment.(Ljava/lang/String;I)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_s);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']/method[@name='checkBounds' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("checkBounds", "(Ljava/lang/String;III)Z", "GetCheckBounds_Ljava_lang_String_IIIHandler")]
        public virtual unsafe bool CheckBounds(string name, int min, int max, int actual)
        {
            // The result is whatever Java checkBounds returns for actual against min and max, and
            // the range test itself runs in Java.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(min);
                __args[2] = new JniArgumentValue(max);
                __args[3] = new JniArgumentValue(actual);
                // The JNI boolean result is returned to the caller unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("checkBounds.(Ljava/lang/String;III)Z", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']/method[@name='compare' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("compare", "(Ljava/lang/String;II)Z", "GetCompare_Ljava_lang_String_IIHandler")]
        public virtual unsafe bool Compare(string name, int valid, int actual)
        {
            // Same as CheckBounds but with a single expected value; Java decides the result.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(valid);
                __args[2] = new JniArgumentValue(actual);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("compare.(Ljava/lang/String;II)Z", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']/method[@name='compare' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int[]'] and parameter[3][@type='int']]"
        [Register("compare", "(Ljava/lang/String;[II)Z", "GetCompare_Ljava_lang_String_arrayIIHandler")]
        public virtual unsafe bool Compare(string name, int[] valid, int actual)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            // NewArray copies the managed array into a new Java int array before the call.
            IntPtr native_valid = JNIEnv.NewArray(valid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(native_valid);
                __args[2] = new JniArgumentValue(actual);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("compare.(Ljava/lang/String;[II)Z", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                // After the call, the Java array's contents are copied back into valid, so any
                // changes the Java method made become visible to the caller, and then the local
                // reference is deleted; both steps are skipped when valid is null.
                if (valid != null)
                {
                    JNIEnv.CopyArray(native_valid, valid);
                    JNIEnv.DeleteLocalRef(native_valid);
                }
                // Keeps valid reachable until the copy-back has finished.
                GC.KeepAlive(valid);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']/method[@name='compare_bytes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
        [Register("compare_bytes", "(Ljava/lang/String;[B[B)Z", "GetCompare_bytes_Ljava_lang_String_arrayBarrayBHandler")]
        public virtual unsafe bool Compare_bytes(string name, byte[] expected, byte[] actual)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            // expected and actual each get their own Java byte array, so three local references
            // are live during the call and all three are released in finally.
            IntPtr native_expected = JNIEnv.NewArray(expected);
            IntPtr native_actual = JNIEnv.NewArray(actual);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(native_expected);
                __args[2] = new JniArgumentValue(native_actual);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("compare_bytes.(Ljava/lang/String;[B[B)Z", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                // Each array is copied back and released independently, so a null expected does
                // not stop actual from being handled, and the reverse.
                if (expected != null)
                {
                    JNIEnv.CopyArray(native_expected, expected);
                    JNIEnv.DeleteLocalRef(native_expected);
                }
                if (actual != null)
                {
                    JNIEnv.CopyArray(native_actual, actual);
                    JNIEnv.DeleteLocalRef(native_actual);
                }
                // Both arrays stay reachable until their copy-backs are done.
                GC.KeepAlive(expected);
                GC.KeepAlive(actual);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']/method[@name='dump' and count(parameter)=0]"
        [Register("dump", "()V", "GetDumpHandler")]
        public virtual unsafe void Dump()
        {
            try
            {
                // Passes no arguments; the Java dump decides where the output goes.
                _members.InstanceMethods.InvokeVirtualVoidMethod("dump.()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']/method[@name='dump' and count(parameter)=1 and parameter[1][@type='java.io.PrintWriter']]"
        [Register("dump", "(Ljava/io/PrintWriter;)V", "GetDump_Ljava_io_PrintWriter_Handler")]
        public virtual unsafe void Dump(PrintWriter pw)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null pw is passed as a null Java reference; otherwise the writer's own JNI
                // handle is passed, and the KeepAlive in finally stops pw from being collected
                // while Java is still using it.
                __args[0] = new JniArgumentValue(pw == null ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("dump.(Ljava/io/PrintWriter;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(pw);
            }
        }

        /// <summary>
        /// Cached callback delegate for Java calls to addComment(String); it stays null until the
        /// runtime first asks for the handler.
        /// </summary>
        static Delegate cb_addComment_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on AddComment(string); the runtime calls it when it
        /// registers native methods for a managed subclass, and it creates the delegate on the
        /// first call and returns the same one afterwards.
        /// </summary>
        static Delegate GetAddComment_Ljava_lang_String_Handler()
        {
            if (cb_addComment_Ljava_lang_String_ == null) cb_addComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_AddComment_Ljava_lang_String_);return cb_addComment_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls addComment on an object backed by a managed subclass: it looks up
        /// the existing peer without taking ownership of either reference and converts the Java
        /// string to a managed one.
        /// </summary>
        static void n_AddComment_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_s)
        {
            FormatCompliance __this = global::Java.Lang.Object.GetObject<FormatCompliance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string s = JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer);
            // The virtual call reaches the managed override.
            __this.AddComment(s);
        }

        static Delegate cb_addComment_Ljava_lang_String_I;

        static Delegate GetAddComment_Ljava_lang_String_IHandler()
        {
            if (cb_addComment_Ljava_lang_String_I == null) cb_addComment_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, Int32>) n_AddComment_Ljava_lang_String_I);return cb_addComment_Ljava_lang_String_I;
        }

        /// <summary>
        /// Same path as the one-argument callback, with value arriving as a plain JNI int.
        /// </summary>
        static void n_AddComment_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_s, Int32 value)
        {
            FormatCompliance __this = global::Java.Lang.Object.GetObject<FormatCompliance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string s = JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer);
            __this.AddComment(s, value);
        }

        static Delegate cb_checkBounds_Ljava_lang_String_III;
        static Delegate GetCheckBounds_Ljava_lang_String_IIIHandler()
        {
            if (cb_checkBounds_Ljava_lang_String_III == null) cb_checkBounds_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, Int32, Int32, Int32, bool>) n_CheckBounds_Ljava_lang_String_III);return cb_checkBounds_Ljava_lang_String_III;
        }

        /// <summary>
        /// The override's boolean is returned to the Java caller as the result of checkBounds.
        /// </summary>
        static bool n_CheckBounds_Ljava_lang_String_III(IntPtr jnienv, IntPtr native__this, IntPtr native_name, Int32 min, Int32 max, Int32 actual)
        {
            FormatCompliance __this = global::Java.Lang.Object.GetObject<FormatCompliance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CheckBounds(name, min, max, actual);
            return __ret;
        }

        static Delegate cb_compare_Ljava_lang_String_II;

        static Delegate GetCompare_Ljava_lang_String_IIHandler()
        {
            if (cb_compare_Ljava_lang_String_II == null) cb_compare_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, Int32, Int32, bool>) n_Compare_Ljava_lang_String_II);return cb_compare_Ljava_lang_String_II;
        }

        /// <summary>
        /// Dispatches the single-value compare from Java to the managed override and returns its
        /// boolean.
        /// </summary>
        static bool n_Compare_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_name, Int32 valid, Int32 actual)
        {
            FormatCompliance __this = global::Java.Lang.Object.GetObject<FormatCompliance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Compare(name, valid, actual);
            return __ret;
        }

        static Delegate cb_compare_Ljava_lang_String_arrayII;

        static Delegate GetCompare_Ljava_lang_String_arrayIIHandler()
        {
            if (cb_compare_Ljava_lang_String_arrayII == null) cb_compare_Ljava_lang_String_arrayII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, Int32, bool>) n_Compare_Ljava_lang_String_arrayII);return cb_compare_Ljava_lang_String_arrayII;
        }

        static bool n_Compare_Ljava_lang_String_arrayII(IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valid, Int32 actual)
        {
            FormatCompliance __this = global::Java.Lang.Object.GetObject<FormatCompliance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            // The Java array is copied into a new managed array that the override may change.
            int[] valid = (int[]) JNIEnv.GetArray(native_valid, JniHandleOwnership.DoNotTransfer, typeof(int));
            
            bool __ret = __this.Compare(name, valid, actual);
            // Writes the override's changes back into the Java array so the Java caller sees them;
            // skipped when the array came in null.
            if (valid != null)
                JNIEnv.CopyArray(valid, native_valid);
            return __ret;
        }

        static Delegate cb_compare_bytes_Ljava_lang_String_arrayBarrayB;

        static Delegate GetCompare_bytes_Ljava_lang_String_arrayBarrayBHandler()
        {
            if (cb_compare_bytes_Ljava_lang_String_arrayBarrayB == null) cb_compare_bytes_Ljava_lang_String_arrayBarrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Compare_bytes_Ljava_lang_String_arrayBarrayB);return cb_compare_bytes_Ljava_lang_String_arrayBarrayB;
        }

        static bool n_Compare_bytes_Ljava_lang_String_arrayBarrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_expected, IntPtr native_actual)
        {
            FormatCompliance __this = global::Java.Lang.Object.GetObject<FormatCompliance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            // Both Java byte arrays are copied into managed arrays before the override runs.
            byte[] expected = (byte[]) JNIEnv.GetArray(native_expected, JniHandleOwnership.DoNotTransfer, typeof(byte));
            byte[] actual = (byte[]) JNIEnv.GetArray(native_actual, JniHandleOwnership.DoNotTransfer, typeof(byte));
            
            bool __ret = __this.Compare_bytes(name, expected, actual);
            // Each array is written back only if it was non-null, so changes the override made
            // reach the Java caller.
            if (expected != null)
                JNIEnv.CopyArray(expected, native_expected);
            if (actual != null)
                JNIEnv.CopyArray(actual, native_actual);
            return __ret;
        }

#pragma warning restore 0169

        static Delegate cb_dump;
        /// <summary>
        /// Same lazy caching as the other handlers, for the no-argument dump.
        /// </summary>
        static Delegate GetDumpHandler()
        {
            if (cb_dump == null) cb_dump = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Dump);
            return cb_dump;
        }

        /// <summary>
        /// Java-to-managed entry for dump(); the peer is found without taking ownership of
        /// native__this.
        /// </summary>
        static void n_Dump(IntPtr jnienv, IntPtr native__this)
        {
            FormatCompliance __this = global::Java.Lang.Object.GetObject<FormatCompliance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dump();
        }

        static Delegate cb_dump_Ljava_io_PrintWriter_;
#pragma warning disable 0169
        static Delegate GetDump_Ljava_io_PrintWriter_Handler()
        {
            if (cb_dump_Ljava_io_PrintWriter_ == null) cb_dump_Ljava_io_PrintWriter_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_Dump_Ljava_io_PrintWriter_);return cb_dump_Ljava_io_PrintWriter_;
        }

        static void n_Dump_Ljava_io_PrintWriter_(IntPtr jnienv, IntPtr native__this, IntPtr native_pw)
        {
            FormatCompliance __this = global::Java.Lang.Object.GetObject<FormatCompliance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The writer is wrapped without taking ownership, because the Java caller still owns
            // native_pw.
            PrintWriter pw = global::Java.Lang.Object.GetObject<PrintWriter>(native_pw, JniHandleOwnership.DoNotTransfer);
            __this.Dump(pw);
        }
#pragma warning restore 0169
    }
}
