/*
 * Mirrors a Java result object as C# properties, one per Java field: float, int and boolean
 * fields, three string fields, a byte array and an int array field, and one MWLocation field.
 * Nothing is cached on the managed side; every get and every set is a separate JNI field access
 * through the static _members table, keyed by field name plus JNI signature. Object and array
 * setters make a temporary local reference and free it in finally, while primitive setters pass
 * the value straight through. An instance either comes from the no-argument constructor, which
 * creates a new Java object, or wraps one returned by MWResults.GetResult.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Collections;
using Java.Interop;

namespace Com.Manateeworks
{
    public partial class BarcodeScanner
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']"
        [global::Android.Runtime.Register ("com/manateeworks/BarcodeScanner$MWResult", DoNotGenerateAcw=true)]
        public sealed class MWResult : global::Java.Lang.Object
        {
            /// <summary>
            /// Raw jclass handle of the Java result class. It is taken from _members, so it always
            /// matches the class that the field keys resolve against.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Lets the Java.Lang.Object base use the same member table as the properties below.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType both come from _members, which gives the binding
            /// runtime the Java class and the managed type this wrapper is bound to.
            /// </summary>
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

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='barcodeHeight']"
            [Register ("barcodeHeight")]
            public float BarcodeHeight {
                get {
                    // F is the JNI signature for float. The key must match the Java field's
                    // declared type exactly, or the lookup fails at run time.
                    float __ret = _members.InstanceFields.GetSingleValue ("barcodeHeight.F", this);
                    return __ret;
                }
                set {
                    try {
                        // A primitive crosses JNI by value, so there is no reference to release
                        // and the finally block has nothing to do.
                        _members.InstanceFields.SetValue ("barcodeHeight.F", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='barcodeWidth']"
            [Register ("barcodeWidth")]
            public float BarcodeWidth {
                get {
                    // Read fresh on each access, so two reads can differ if Java code writes the
                    // field in between.
                    float __ret = _members.InstanceFields.GetSingleValue ("barcodeWidth.F", this);
                    return __ret;
                }
                set {
                    try {
                        // A primitive write; BarcodeWidth and BarcodeHeight are updated
                        // independently of each other.
                        _members.InstanceFields.SetValue ("barcodeWidth.F", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='bytes']"
            [Register ("bytes")]
            public IList<byte> Bytes {
                get {
                    // [B is the JNI signature for byte[]. The JavaArray wrapper takes over the
                    // field's local reference and presents the Java array as an IList<byte>.
                    return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bytes.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Builds a local Java byte[] reference from the list for SetValue to store;
                    // the reference is released in finally once the field holds its own.
                    IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("bytes.[B", this, new JniObjectReference (native_value));
                    } finally {
                        // Released in finally so the reference is freed even if SetValue throws.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='bytesLength']"
            [Register ("bytesLength")]
            public int BytesLength {
                get {
                    // BytesLength is a separate Java int field. Setting Bytes leaves it unchanged
                    // and setting it leaves Bytes unchanged, so after replacing one of them the
                    // two can disagree until the other is written too.
                    int __ret = _members.InstanceFields.GetInt32Value ("bytesLength.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("bytesLength.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='encryptedResult']"
            [Register ("encryptedResult")]
            public string EncryptedResult {
                get {
                    // GetString copies the Java string into a managed string and, because of
                    // TransferLocalRef, releases the local reference afterwards.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("encryptedResult.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // NewString builds a Java copy of value. Once SetValue stores it the field
                    // holds its own reference, so the local one is deleted in finally.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("encryptedResult.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='imageHeight']"
            [Register ("imageHeight")]
            public int ImageHeight {
                get {
                    int __ret = _members.InstanceFields.GetInt32Value ("imageHeight.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("imageHeight.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='imageWidth']"
            [Register ("imageWidth")]
            public int ImageWidth {
                get {
                    int __ret = _members.InstanceFields.GetInt32Value ("imageWidth.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("imageWidth.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='isGS1']"
            [Register ("isGS1")]
            public bool IsGS1 {
                get {
                    // Z is the JNI signature for boolean; the field accessor converts the value to
                    // and from the Java boolean.
                    bool __ret = _members.InstanceFields.GetBooleanValue ("isGS1.Z", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("isGS1.Z", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='isKanji']"
            [Register ("isKanji")]
            public bool IsKanji {
                get {
                    bool __ret = _members.InstanceFields.GetBooleanValue ("isKanji.Z", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("isKanji.Z", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='locationPoints']"
            [Register ("locationPoints")]
            public global::Com.Manateeworks.BarcodeScanner.MWLocation LocationPoints {
                get {
                    // Returns a managed MWLocation over the Java object stored in locationPoints.
                    // Its P1 to P4 and Points setters write to that same Java object, so edits
                    // made through it are visible from this result.
                    return global::Java.Lang.Object.GetObject<global::Com.Manateeworks.BarcodeScanner.MWLocation> (_members.InstanceFields.GetObjectValue ("locationPoints.Lcom/manateeworks/BarcodeScanner$MWLocation;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Stores a reference to the MWLocation's existing Java object rather than a
                    // copy, so afterwards the field and the wrapper share one object.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("locationPoints.Lcom/manateeworks/BarcodeScanner$MWLocation;", this, new JniObjectReference (native_value));
                    } finally {
                        // Deletes only the local reference; the Java object itself stays alive
                        // through the field and through the caller's wrapper.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='moduleSizeX']"
            [Register ("moduleSizeX")]
            public float ModuleSizeX {
                get {
                    // ModuleSizeX and ModuleSizeY are float fields, while ModulesCountX and
                    // ModulesCountY below are int fields; the near-identical names map to
                    // different JNI keys and types.
                    float __ret = _members.InstanceFields.GetSingleValue ("moduleSizeX.F", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("moduleSizeX.F", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='moduleSizeY']"
            [Register ("moduleSizeY")]
            public float ModuleSizeY {
                get {
                    // The Y variant uses its own key, so reading both module sizes back to back
                    // takes two JNI calls.
                    float __ret = _members.InstanceFields.GetSingleValue ("moduleSizeY.F", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("moduleSizeY.F", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='modulesCountX']"
            [Register ("modulesCountX")]
            public int ModulesCountX {
                get {
                    // modulesCountX uses the int key I, unlike moduleSizeX above, which uses F.
                    // Copying one accessor to make another means changing both the name and the
                    // signature.
                    int __ret = _members.InstanceFields.GetInt32Value ("modulesCountX.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("modulesCountX.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='modulesCountY']"
            [Register ("modulesCountY")]
            public int ModulesCountY {
                get {
                    int __ret = _members.InstanceFields.GetInt32Value ("modulesCountY.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("modulesCountY.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='pdfCodewords']"
            [Register ("pdfCodewords")]
            public IList<int> PdfCodewords {
                get {
                    return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("pdfCodewords.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("pdfCodewords.[I", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='pdfColumnsCount']"
            [Register ("pdfColumnsCount")]
            public int PdfColumnsCount {
                get {
                    // PdfColumnsCount, PdfECLevel and PdfRowsCount are plain int fields, and no
                    // code here links them to the length of PdfCodewords.
                    int __ret = _members.InstanceFields.GetInt32Value ("pdfColumnsCount.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("pdfColumnsCount.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='pdfECLevel']"
            [Register ("pdfECLevel")]
            public int PdfECLevel {
                get {
                    // Read fresh from Java each time; the managed side adds no range check on the
                    // level value in either direction.
                    int __ret = _members.InstanceFields.GetInt32Value ("pdfECLevel.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("pdfECLevel.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='pdfIsTruncated']"
            [Register ("pdfIsTruncated")]
            public bool PdfIsTruncated {
                get {
                    // A boolean field read and written with the Z signature, like IsGS1.
                    bool __ret = _members.InstanceFields.GetBooleanValue ("pdfIsTruncated.Z", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("pdfIsTruncated.Z", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='pdfRowsCount']"
            [Register ("pdfRowsCount")]
            public int PdfRowsCount {
                get {
                    int __ret = _members.InstanceFields.GetInt32Value ("pdfRowsCount.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("pdfRowsCount.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='skew']"
            [Register ("skew")]
            public float Skew {
                get {
                    // A float field; like the other primitive properties, setting it leaves
                    // nothing to free.
                    float __ret = _members.InstanceFields.GetSingleValue ("skew.F", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("skew.F", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='subtype']"
            [Register ("subtype")]
            public int Subtype {
                get {
                    // Subtype and Type are independent int fields, and the setters never check
                    // values against the FOUND constants in BarcodeScanner.
                    int __ret = _members.InstanceFields.GetInt32Value ("subtype.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("subtype.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='text']"
            [Register ("text")]
            public string Text {
                get {
                    // Uses the same string marshalling as EncryptedResult: a managed copy is made
                    // on read and a fresh Java string on write.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("text.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("text.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='type']"
            [Register ("type")]
            public int Type {
                get {
                    // Returned as the raw int the Java field holds, with no conversion to an enum.
                    int __ret = _members.InstanceFields.GetInt32Value ("type.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("type.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/field[@name='typeName']"
            [Register ("typeName")]
            public string TypeName {
                get {
                    // TypeName is a separate string field; nothing here keeps it consistent with
                    // the numeric Type.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("typeName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        // SetValue on a String field needs a JNI reference, unlike the primitive
                        // setters, hence the NewString and DeleteLocalRef pair around it.
                        _members.InstanceFields.SetValue ("typeName.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Wraps an existing Java result, for example when GetObject builds the return value of
            /// MWResults.GetResult; transfer states who owns javaReference.
            /// </summary>
            internal MWResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResult']/constructor[@name='BarcodeScanner.MWResult' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe MWResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base constructor left Handle at zero, so this returns early only if a Java
                // object was already bound during construction.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // ()V is the Java no-argument constructor, so null is passed instead of an
                    // argument block and no stackalloc is needed.
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    // Binds the new Java object to this wrapper before its Java constructor runs
                    // in FinishCreateInstance.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// Static and readonly, so all MWResult instances share one lookup table bound to the
            /// registered Java class name.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/manateeworks/BarcodeScanner$MWResult", typeof (BarcodeScanner.MWResult));
        }
    }
}
