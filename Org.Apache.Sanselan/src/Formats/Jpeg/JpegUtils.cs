/*
 * Lets managed code use a Java JPEG utility class through JNI. Calls to DumpJFIF, TraverseJFIF and
 * GetMarkerName are forwarded to the Java methods, which are looked up by name and signature, and
 * the InterfaceConsts properties read the Java class's static arrays. Calls from Java into managed
 * code take the other path. The runtime finds each cached Get…Handler delegate through a Register
 * attribute, and the n_ method that delegate wraps turns raw handles into managed peers, then
 * makes a virtual call so that a managed subclass or IVisitor implementation receives it.
 * IVisitorInvoker wraps a Java object that implements the visitor and calls it through method IDs
 * resolved lazily against that object's own class. Byte arrays are copied in and back out around
 * every call, so changes the callee makes are seen by the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Jpeg {
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']"
    [Register("org/apache/sanselan/formats/jpeg/JpegUtils", DoNotGenerateAcw=true)]
    public class JpegUtils : global::Org.Apache.Sanselan.Common.BinaryFileParser {
        /// <summary>
        /// Member cache for the Java class, keyed by its JNI name and shared by every member below,
        /// including the InterfaceConsts getters. The new modifier hides the base parser's cache,
        /// so method and field lookups resolve against this class.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/jpeg/JpegUtils", typeof (JpegUtils));

        /// <summary>
        /// Handle of the Java class, taken from the member cache. The constructor resolves the
        /// no-argument constructor ID against it, and it serves as ThresholdClass.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's cache so that calls made through the base class's machinery resolve
        /// against this class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime uses this together with ThresholdType to tell which Java class and which
        /// managed type these bindings belong to when it dispatches a call for an instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (JpegUtils); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; no new Java object is
        /// created. The transfer value says whether the wrapper takes over the given reference.
        /// </summary>
        protected JpegUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI method ID of the Java no-argument constructor. It stays zero until the first
        /// direct construction of exactly this type and is then reused by every later one.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/constructor[@name='JpegUtils' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe JpegUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached to this object, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // A managed subclass is built through its own Java type, so that Java-side calls
                // to overridden methods come back to the managed overrides. The constructor is
                // chosen by the "()V" signature passed to StartCreateInstance and
                // FinishCreateInstance, so neither gets a method ID.
                if (GetType () != typeof (JpegUtils)) {
                    // The wrapper takes over the local reference returned by StartCreateInstance,
                    // so no separate release is needed for it.
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    // The Java constructor runs only after the handle is stored, so any callback
                    // made during Java construction can find this managed object.
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The lookup runs once; because the field is static, all later instances share the
                // same ID.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                // Allocation and the constructor call are split into two steps, so the handle set
                // just before is in place when the Java constructor body runs.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Caches the delegate that wraps n_DumpJFIF, so every lookup returns the same delegate,
        /// which native code can then keep using.
        /// </summary>
        static Delegate cb_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of DumpJFIF's Register attribute. The runtime calls it when
        /// a managed subclass overrides DumpJFIF, to get the function that Java's dumpJFIF should
        /// reach.
        /// </summary>
        static Delegate GetDumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
        {
            if (cb_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
                cb_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_);
            return cb_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_;
        }

        /// <summary>
        /// Entry point from Java. The Java side still owns both references, so the peers are
        /// fetched with DoNotTransfer, and the virtual call then reaches the managed override if
        /// there is one.
        /// </summary>
        static void n_DumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource)
        {
            global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java null argument arrives as a null ByteSource and is passed on as null.
            global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            __this.DumpJFIF (byteSource);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/method[@name='dumpJFIF' and count(parameter)=1 and parameter[1][@type='ByteSource']]"
        [Register ("dumpJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V", "GetDumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
        public virtual unsafe void DumpJFIF (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource)
        {
            // The member cache uses this name-plus-signature key to resolve and remember the Java
            // method ID. The text must match the Java method exactly, or the lookup fails at call
            // time.
            const string __id = "dumpJFIF.(Lorg/apache/sanselan/common/byteSources/ByteSource;)V";
            try {
                // One argument slot per Java parameter, on the stack, in the order the signature
                // lists them.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null byteSource is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
                // Calls Java dumpJFIF on this object's peer with the prepared arguments. Errors
                // raised there come back to the caller through the runtime.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed wrapper reachable until the Java call returns, so its
                // finalizer cannot release the handle the call is using.
                GC.KeepAlive (byteSource);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/method[@name='getMarkerName' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getMarkerName", "(I)Ljava/lang/String;", "")]
        public static unsafe string GetMarkerName (int marker)
        {
            // Static method key: there is no instance, and the single int parameter is passed by
            // value.
            const string __id = "getMarkerName.(I)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (marker);
                // The result is a Java String reference, or a null reference if Java returned
                // null.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Converts the Java String to a .NET string. TransferLocalRef releases the local
                // reference in the same step, so nothing is left to free here.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Caches the wrapping delegate for n_TraverseJFIF, in the same way as the dumpJFIF
        /// callback.
        /// </summary>
        static Delegate cb_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_;
#pragma warning disable 0169
        /// <summary>
        /// Named by TraverseJFIF's Register attribute; the runtime calls it to link Java
        /// traverseJFIF to a managed override.
        /// </summary>
        static Delegate GetTraverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_Handler ()
        {
            if (cb_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_ == null)
                cb_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TraverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_);
            return cb_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_;
        }

        /// <summary>
        /// Receives the Java receiver, the byte source and the visitor as raw handles, none of
        /// which this method takes ownership of.
        /// </summary>
        static void n_TraverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_visitor)
        {
            global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            // If the Java visitor has no managed peer, the runtime wraps it in IVisitorInvoker,
            // the type named by IVisitor's Register attribute, so managed code can call back into
            // it.
            global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor visitor = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (native_visitor, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed subclass's override handles the traversal that Java
            // requested.
            __this.TraverseJFIF (byteSource, visitor);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/method[@name='traverseJFIF' and count(parameter)=2 and parameter[1][@type='ByteSource'] and parameter[2][@type='JpegUtils.Visitor']]"
        [Register ("traverseJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Lorg/apache/sanselan/formats/jpeg/JpegUtils$Visitor;)V", "GetTraverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_Handler")]
        public virtual unsafe void TraverseJFIF (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor visitor)
        {
            // Two-parameter signature key. The nested Java type appears with a dollar sign, as JNI
            // writes nested classes.
            const string __id = "traverseJFIF.(Lorg/apache/sanselan/common/byteSources/ByteSource;Lorg/apache/sanselan/formats/jpeg/JpegUtils$Visitor;)V";
            try {
                // Two slots: byteSource first, visitor second, matching the signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
                // The cast to Java.Lang.Object means a visitor that does not derive from
                // Java.Lang.Object throws InvalidCastException here, before any Java call is made.
                __args [1] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
                // Runs Java traverseJFIF, which may call back into the visitor through the
                // handlers in IVisitorInvoker while this call is still in progress.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers are kept alive until the Java call has fully returned, including
                // any visitor callbacks made during it.
                GC.KeepAlive (byteSource);
                // Without this, the visitor's wrapper could be collected during traversal while
                // Java still calls through it.
                GC.KeepAlive (visitor);
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']"
        public static class InterfaceConsts {

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='CONST_8BIM']"
            [Register ("CONST_8BIM")]
            public static IList<byte> Const8bim {
                // Each read fetches the static field from Java and builds a new list wrapper;
                // nothing is cached between reads.
                get {
                    // Field key: the Java field name followed by the JNI descriptor for a byte
                    // array. The descriptor must match the Java field's type, or the lookup fails.
                    const string __id = "CONST_8BIM.[B";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    // TransferLocalRef hands the local reference from GetObjectValue to the
                    // returned list, so this getter does not release it itself.
                    var __ret = JavaArray<byte>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='EOI']"
            [Register ("EOI")]
            public static IList<byte> Eoi {
                // Same pattern as Const8bim: a static byte array field read freshly on each
                // access.
                get {
                    const string __id = "EOI.[B";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    // The list takes ownership of the field's local reference.
                    var __ret = JavaArray<byte>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='EXIF_IDENTIFIER_CODE']"
            [Register ("EXIF_IDENTIFIER_CODE")]
            public static IList<byte> ExifIdentifierCode {
                // Reads the Java byte array field on every access; callers that need it repeatedly
                // can keep the returned list.
                get {
                    const string __id = "EXIF_IDENTIFIER_CODE.[B";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    var __ret = JavaArray<byte>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JFIF0_SIGNATURE']"
            [Register ("JFIF0_SIGNATURE")]
            public static IList<byte> Jfif0Signature {
                // Fresh read of a static byte array field, owned by the returned list.
                get {
                    const string __id = "JFIF0_SIGNATURE.[B";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    var __ret = JavaArray<byte>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JFIF0_SIGNATURE_ALTERNATIVE']"
            [Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
            public static IList<byte> Jfif0SignatureAlternative {
                // Fresh read of a static byte array field, using the same key format and ownership
                // transfer as the getters above.
                get {
                    const string __id = "JFIF0_SIGNATURE_ALTERNATIVE.[B";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    var __ret = JavaArray<byte>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JFIFMarker']"
            [Register ("JFIFMarker")]
            public const int JFIFMarker = (int) 65504;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JPEG_APP0']"
            [Register ("JPEG_APP0")]
            public const int JpegApp0 = (int) 224;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JPEG_APP0_Marker']"
            [Register ("JPEG_APP0_Marker")]
            public const int JPEGAPP0Marker = (int) 65504;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JPEG_APP13_Marker']"
            [Register ("JPEG_APP13_Marker")]
            public const int JPEGAPP13Marker = (int) 65517;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JPEG_APP14_Marker']"
            [Register ("JPEG_APP14_Marker")]
            public const int JPEGAPP14Marker = (int) 65518;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JPEG_APP15_Marker']"
            [Register ("JPEG_APP15_Marker")]
            public const int JPEGAPP15Marker = (int) 65519;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JPEG_APP1_Marker']"
            [Register ("JPEG_APP1_Marker")]
            public const int JPEGAPP1Marker = (int) 65505;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='JPEG_APP2_Marker']"
            [Register ("JPEG_APP2_Marker")]
            public const int JPEGAPP2Marker = (int) 65506;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='MARKERS']"
            [Register ("MARKERS")]
            public static IList<int> Markers {
                // Unlike the byte-array getters, this reads an int array; the descriptor is "[I"
                // and the wrapper is JavaArray<int>.
                get {
                    const string __id = "MARKERS.[I";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    // The int list takes over the local reference, in the same way as the
                    // byte-array getters.
                    var __ret = JavaArray<int>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='MAX_SEGMENT_SIZE']"
            [Register ("MAX_SEGMENT_SIZE")]
            public const int MaxSegmentSize = (int) 65535;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='PHOTOSHOP_IDENTIFICATION_STRING']"
            [Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
            public static IList<byte> PhotoshopIdentificationString {
                // Fresh read of a static byte array field on each access.
                get {
                    const string __id = "PHOTOSHOP_IDENTIFICATION_STRING.[B";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    var __ret = JavaArray<byte>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF0Marker']"
            [Register ("SOF0Marker")]
            public const int SOF0Marker = (int) 65472;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF10Marker']"
            [Register ("SOF10Marker")]
            public const int SOF10Marker = (int) 65482;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF11Marker']"
            [Register ("SOF11Marker")]
            public const int SOF11Marker = (int) 65483;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF12Marker']"
            [Register ("SOF12Marker")]
            public const int SOF12Marker = (int) 65484;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF13Marker']"
            [Register ("SOF13Marker")]
            public const int SOF13Marker = (int) 65485;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF14Marker']"
            [Register ("SOF14Marker")]
            public const int SOF14Marker = (int) 65486;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF15Marker']"
            [Register ("SOF15Marker")]
            public const int SOF15Marker = (int) 65487;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF1Marker']"
            [Register ("SOF1Marker")]
            public const int SOF1Marker = (int) 65473;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF2Marker']"
            [Register ("SOF2Marker")]
            public const int SOF2Marker = (int) 65474;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF3Marker']"
            [Register ("SOF3Marker")]
            public const int SOF3Marker = (int) 65475;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF4Marker']"
            [Register ("SOF4Marker")]
            public const int SOF4Marker = (int) 65476;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF5Marker']"
            [Register ("SOF5Marker")]
            public const int SOF5Marker = (int) 65477;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF6Marker']"
            [Register ("SOF6Marker")]
            public const int SOF6Marker = (int) 65478;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF7Marker']"
            [Register ("SOF7Marker")]
            public const int SOF7Marker = (int) 65479;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF8Marker']"
            [Register ("SOF8Marker")]
            public const int SOF8Marker = (int) 65480;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOF9Marker']"
            [Register ("SOF9Marker")]
            public const int SOF9Marker = (int) 65481;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOI']"
            [Register ("SOI")]
            public static IList<byte> Soi {
                // Fresh read of a static byte array field. The descriptor in the key must stay
                // "[B" to match the Java field type.
                get {
                    const string __id = "SOI.[B";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    var __ret = JavaArray<byte>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='SOS_Marker']"
            [Register ("SOS_Marker")]
            public const int SOSMarker = (int) 65498;
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='XMP_IDENTIFIER']"
            [Register ("XMP_IDENTIFIER")]
            public static IList<byte> XmpIdentifier {
                // Fresh read of a static byte array field, owned by the returned list.
                get {
                    const string __id = "XMP_IDENTIFIER.[B";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    var __ret = JavaArray<byte>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.InterfaceConsts']/field[@name='icc_profile_label']"
            [Register ("icc_profile_label")]
            public static IList<byte> IccProfileLabel {
                // The lowercase Java field name stays as-is in the key, because the lookup is by
                // exact Java name.
                get {
                    const string __id = "icc_profile_label.[B";
                    IntPtr native_array = JpegUtils._members.StaticFields.GetObjectValue (__id).Handle;
                    var __ret = JavaArray<byte>.FromJniHandle (native_array, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegUtils']/interface[@name='JpegUtils.Visitor']"
        [Register ("org/apache/sanselan/formats/jpeg/JpegUtils$Visitor", DoNotGenerateAcw=true)]
        internal class IVisitorInvoker : global::Java.Lang.Object, IVisitor {

            /// <summary>
            /// Member cache for the Java visitor interface. Validate uses it for the interface's
            /// class handle, and ThresholdType uses it for the managed peer type.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/apache/sanselan/formats/jpeg/JpegUtils$Visitor", typeof (IVisitorInvoker));

            /// <summary>
            /// Handle of the interface class itself, used only by Validate to check that a wrapped
            /// object implements the interface.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the wrapped object's own runtime class rather than the interface, because
            /// method IDs here are resolved against that concrete class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // The managed type registered for the interface, taken from the member cache.
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's Java class. It is created in the
            /// constructor and deleted in Dispose, and every method ID below is resolved against
            /// it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the existing managed peer for the handle if there is one; otherwise the
            /// runtime creates a wrapper for it.
            /// </summary>
            public static IVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IVisitor> (handle, transfer);
            }

            /// <summary>
            /// Runs as the base constructor's argument, so a handle to an object that does not
            /// implement the interface is rejected before the wrapper takes it over. The message
            /// names the object's actual Java class and the expected interface.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "org.apache.sanselan.formats.jpeg.JpegUtils.Visitor"));
                return handle;
            }

            /// <summary>
            /// Deletes the class reference only if one is held, then zeroes the field, so a second
            /// Dispose does not delete it again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                // The object's own handle is released by the base class after the class reference
                // is gone.
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate has already run by the time this body executes, so Handle is known to
            /// implement the interface.
            /// </summary>
            public IVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only for the current JNI
                // frame. It is promoted to a global reference so that later calls from other
                // frames can use it, and the local reference is then deleted at once.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for n_BeginSOS, created on first request and reused afterwards.
            /// </summary>
            static Delegate cb_beginSOS;
#pragma warning disable 0169
            /// <summary>
            /// Named by BeginSOS's Register attribute. The runtime uses it when a managed class
            /// implements the interface and Java calls beginSOS on it.
            /// </summary>
            static Delegate GetBeginSOSHandler ()
            {
                if (cb_beginSOS == null)
                    cb_beginSOS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_BeginSOS);
                return cb_beginSOS;
            }

            /// <summary>
            /// Java-to-managed path: finds the managed implementation for the Java receiver and
            /// returns its result to Java as a boolean.
            /// </summary>
            static bool n_BeginSOS (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.BeginSOS ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance ID: different wrapped objects can have different Java classes, so each
            /// instance resolves its own ID against its own class_ref.
            /// </summary>
            IntPtr id_beginSOS;
            public bool BeginSOS ()
            {
                if (id_beginSOS == IntPtr.Zero)
                    id_beginSOS = JNIEnv.GetMethodID (class_ref, "beginSOS", "()Z");
                // Managed-to-Java path: calls beginSOS on the wrapped Java object and returns its
                // boolean.
                bool __rm = JNIEnv.CallBooleanMethod (Handle, id_beginSOS);
                return __rm;
            }

            /// <summary>
            /// Cached delegate for the three-argument visitSOS that returns void.
            /// </summary>
            static Delegate cb_visitSOS_IarrayBarrayB;
#pragma warning disable 0169
            static Delegate GetVisitSOS_IarrayBarrayBHandler ()
            {
                if (cb_visitSOS_IarrayBarrayB == null)
                    cb_visitSOS_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_VisitSOS_IarrayBarrayB);
                return cb_visitSOS_IarrayBarrayB;
            }

            /// <summary>
            /// Both Java arrays are copied into new managed arrays before the call. A null Java
            /// array gives a null managed array, which is passed on as null.
            /// </summary>
            static void n_VisitSOS_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
            {
                global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
                byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
                __this.VisitSOS (p0, p1, p2);
                // Copies the managed contents back into the Java array, so changes made by the
                // managed implementation are visible to the Java caller. Null arrays are skipped.
                if (p1 != null)
                    JNIEnv.CopyArray (p1, native_p1);
                if (p2 != null)
                    JNIEnv.CopyArray (p2, native_p2);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for the array-pair overload, resolved on first use against the wrapped
            /// object's class.
            /// </summary>
            IntPtr id_visitSOS_IarrayBarrayB;
            public unsafe void VisitSOS (int p0, byte[] p1, byte[] p2)
            {
                if (id_visitSOS_IarrayBarrayB == IntPtr.Zero)
                    id_visitSOS_IarrayBarrayB = JNIEnv.GetMethodID (class_ref, "visitSOS", "(I[B[B)V");
                // Each managed array is copied into a new Java array for the call.
                IntPtr native_p1 = JNIEnv.NewArray (p1);
                IntPtr native_p2 = JNIEnv.NewArray (p2);
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                JNIEnv.CallVoidMethod (Handle, id_visitSOS_IarrayBarrayB, __args);
                // After the call, the Java contents are copied back into the caller's managed
                // array and the temporary Java array's local reference is freed. This happens only
                // when the caller passed an array.
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
            }

            /// <summary>
            /// Cached delegate for the stream overload of visitSOS, kept separate from the array
            /// overload because the JNI signatures differ.
            /// </summary>
            static Delegate cb_visitSOS_IarrayBLjava_io_InputStream_;
#pragma warning disable 0169
            static Delegate GetVisitSOS_IarrayBLjava_io_InputStream_Handler ()
            {
                if (cb_visitSOS_IarrayBLjava_io_InputStream_ == null)
                    cb_visitSOS_IarrayBLjava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_VisitSOS_IarrayBLjava_io_InputStream_);
                return cb_visitSOS_IarrayBLjava_io_InputStream_;
            }

            static bool n_VisitSOS_IarrayBLjava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
            {
                global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
                // The Java InputStream is wrapped as a System.IO.Stream, so the managed
                // implementation reads from the Java stream through that wrapper.
                global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.VisitSOS (p0, p1, p2);
                // Only the byte array is copied back; the stream is passed as a wrapper, so
                // nothing is copied back for it.
                if (p1 != null)
                    JNIEnv.CopyArray (p1, native_p1);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for the stream overload, which Java tells apart from the array overload by
            /// its "(I[BLjava/io/InputStream;)Z" signature.
            /// </summary>
            IntPtr id_visitSOS_IarrayBLjava_io_InputStream_;
            public unsafe bool VisitSOS (int p0, byte[] p1, global::System.IO.Stream p2)
            {
                if (id_visitSOS_IarrayBLjava_io_InputStream_ == IntPtr.Zero)
                    id_visitSOS_IarrayBLjava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "visitSOS", "(I[BLjava/io/InputStream;)Z");
                IntPtr native_p1 = JNIEnv.NewArray (p1);
                // Wraps the managed Stream as a Java InputStream and returns a local reference to
                // it, which must be freed after the call.
                IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                bool __rm = JNIEnv.CallBooleanMethod (Handle, id_visitSOS_IarrayBLjava_io_InputStream_, __args);
                // Copies Java changes back into the caller's array and frees the temporary array
                // reference.
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                // The stream wrapper's local reference is freed on every path after the call,
                // whether or not an array was passed.
                JNIEnv.DeleteLocalRef (native_p2);
                return __rm;
            }

            /// <summary>
            /// Cached delegate for visitSegment, whose five parameters are two ints interleaved
            /// with three byte arrays.
            /// </summary>
            static Delegate cb_visitSegment_IarrayBIarrayBarrayB;
#pragma warning disable 0169
            static Delegate GetVisitSegment_IarrayBIarrayBarrayBHandler ()
            {
                if (cb_visitSegment_IarrayBIarrayBarrayB == null)
                    cb_visitSegment_IarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr, IntPtr, bool>) n_VisitSegment_IarrayBIarrayBarrayB);
                return cb_visitSegment_IarrayBIarrayBarrayB;
            }

            /// <summary>
            /// The ints p0 and p2 arrive by value. The three arrays are copied into managed arrays
            /// before the call and copied back after it.
            /// </summary>
            static bool n_VisitSegment_IarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
            {
                global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
                byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
                byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
                bool __ret = __this.VisitSegment (p0, p1, p2, p3, p4);
                // Each non-null array is copied back separately, so changes the implementation
                // makes to any of the three reach the Java arrays. The boolean result is returned
                // to Java afterwards.
                if (p1 != null)
                    JNIEnv.CopyArray (p1, native_p1);
                if (p3 != null)
                    JNIEnv.CopyArray (p3, native_p3);
                if (p4 != null)
                    JNIEnv.CopyArray (p4, native_p4);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for visitSegment, cached per instance against the wrapped object's class.
            /// </summary>
            IntPtr id_visitSegment_IarrayBIarrayBarrayB;
            public unsafe bool VisitSegment (int p0, byte[] p1, int p2, byte[] p3, byte[] p4)
            {
                if (id_visitSegment_IarrayBIarrayBarrayB == IntPtr.Zero)
                    id_visitSegment_IarrayBIarrayBarrayB = JNIEnv.GetMethodID (class_ref, "visitSegment", "(I[BI[B[B)Z");
                // Each of the three managed arrays is copied into its own new Java array.
                IntPtr native_p1 = JNIEnv.NewArray (p1);
                IntPtr native_p3 = JNIEnv.NewArray (p3);
                IntPtr native_p4 = JNIEnv.NewArray (p4);
                // Five slots in signature order: int, array, int, array, array.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (native_p3);
                __args [4] = new JValue (native_p4);
                // The boolean result is saved before the arrays are copied back, so the copying
                // cannot change what is returned.
                bool __rm = JNIEnv.CallBooleanMethod (Handle, id_visitSegment_IarrayBIarrayBarrayB, __args);
                // For each array the caller passed, the Java contents are copied back and its
                // temporary reference is freed.
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                if (p3 != null) {
                    JNIEnv.CopyArray (native_p3, p3);
                    JNIEnv.DeleteLocalRef (native_p3);
                }
                if (p4 != null) {
                    JNIEnv.CopyArray (native_p4, p4);
                    JNIEnv.DeleteLocalRef (native_p4);
                }
                return __rm;
            }
        }

        /// <summary>
        /// The third argument names the invoker type that the runtime builds around a Java object
        /// implementing this interface when no managed peer exists for it.
        /// </summary>
        [Register ("org/apache/sanselan/formats/jpeg/JpegUtils$Visitor", "", "Org.Apache.Sanselan.Formats.Jpeg.JpegUtils/IVisitorInvoker")]
        public interface IVisitor : IJavaObject, IDisposable {

            /// <summary>
            /// The text after the colon names the handler method, the type that holds it and the
            /// PelveLix assembly. Renaming any of the three breaks the link between the Java method
            /// and its managed override.
            /// </summary>
            [Register ("beginSOS", "()Z", "GetBeginSOSHandler:Org.Apache.Sanselan.Formats.Jpeg.JpegUtils/IVisitorInvoker, PelveLix")]
            bool BeginSOS ();

            /// <summary>
            /// The void visitSOS overload with two byte arrays. Its JNI signature is what tells it
            /// apart from the stream overload, which has the same Java name.
            /// </summary>
            [Register ("visitSOS", "(I[B[B)V", "GetVisitSOS_IarrayBarrayBHandler:Org.Apache.Sanselan.Formats.Jpeg.JpegUtils/IVisitorInvoker, PelveLix")]
            void VisitSOS (int p0, byte[] p1, byte[] p2);

            /// <summary>
            /// The visitSOS overload that takes a stream and returns a boolean. Its distinct JNI
            /// signature links it to its own handler.
            /// </summary>
            [Register ("visitSOS", "(I[BLjava/io/InputStream;)Z", "GetVisitSOS_IarrayBLjava_io_InputStream_Handler:Org.Apache.Sanselan.Formats.Jpeg.JpegUtils/IVisitorInvoker, PelveLix")]
            bool VisitSOS (int p0, byte[] p1, global::System.IO.Stream p2);

            /// <summary>
            /// Called with two ints and three byte arrays; the arrays are copied back to the caller
            /// after the call, in both directions of the bridge.
            /// </summary>
            [Register ("visitSegment", "(I[BI[B[B)Z", "GetVisitSegment_IarrayBIarrayBarrayBHandler:Org.Apache.Sanselan.Formats.Jpeg.JpegUtils/IVisitorInvoker, PelveLix")]
            bool VisitSegment (int p0, byte[] p1, int p2, byte[] p3, byte[] p4);

        }
    }
}
