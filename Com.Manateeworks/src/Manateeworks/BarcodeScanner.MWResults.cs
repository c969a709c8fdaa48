/*
 * Wraps a Java collection of scan results: a count field, an ArrayList field and a version field,
 * plus GetResult, which fetches one MWResult by index. The byte[] constructor creates the Java
 * object by calling its ([B)V constructor, copying the bytes in before the call and back out after
 * it. Each property and each GetResult is a live JNI call through the shared _members table, so
 * the managed object holds no copy of the data.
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
        // Metadata.xml XPath class reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResults']"
        [global::Android.Runtime.Register ("com/manateeworks/BarcodeScanner$MWResults", DoNotGenerateAcw=true)]
        public sealed class MWResults : global::Java.Lang.Object
        {
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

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

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResults']/field[@name='count']"
            [Register ("count")]
            public int Count {
                // Count is its own Java int field, and nothing on the managed side ties it to the
                // size of Results.
                get {
                    int __ret = _members.InstanceFields.GetInt32Value ("count.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("count.I", this, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResults']/field[@name='results']"
            [Register ("results")]
            public IList Results {
                get {
                    // The Java field is typed java.util.ArrayList. JavaList.FromJniHandle wraps it
                    // as a JavaList, and the cast exposes that as a non-generic IList.
                    return (IList) Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("results.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // JavaList.ToLocalJniHandle gives a local reference to a Java list for value;
                    // SetValue stores it and the finally block releases it.
                    IntPtr native_value = JavaList.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("results.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResults']/field[@name='version']"
            [Register ("version")]
            public int Version {
                get {
                    int __ret = _members.InstanceFields.GetInt32Value ("version.I", this);
                    return __ret;
                }
                set {
                    try {
                        _members.InstanceFields.SetValue ("version.I", this, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Used when a Java MWResults is handed back to managed code; transfer says whether
            /// this wrapper owns javaReference.
            /// </summary>
            internal MWResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResults']/constructor[@name='BarcodeScanner.MWResults' and count(parameter)=1 and parameter[1][@type='byte[]']]"
            [Register (".ctor", "([B)V", "")]
            public unsafe MWResults (byte[] buffer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // Copies buffer into a new Java byte[]. For a null buffer no array is made, so the
                // copy-back below is skipped.
                IntPtr native_buffer = JNIEnv.NewArray (buffer);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_buffer);
                    var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor with the byte array after the handle is bound, so
                    // the new Java object already belongs to this wrapper.
                    _members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
                } finally {
                    if (buffer != null) {
                        // Copies the Java array back into buffer, so if the Java constructor wrote
                        // to it, the caller's array reflects the change.
                        JNIEnv.CopyArray (native_buffer, buffer);
                        JNIEnv.DeleteLocalRef (native_buffer);
                    }
                    GC.KeepAlive (buffer);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWResults']/method[@name='getResult' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("getResult", "(I)Lcom/manateeworks/BarcodeScanner$MWResult;", "")]
            public unsafe global::Com.Manateeworks.BarcodeScanner.MWResult GetResult (int index)
            {
                // The lookup key is the Java method name plus its JNI signature: an int goes in
                // and an MWResult object comes out.
                const string __id = "getResult.(I)Lcom/manateeworks/BarcodeScanner$MWResult;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The index goes to Java as given; no bounds check against Count happens on
                    // this side.
                    __args [0] = new JniArgumentValue (index);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    // GetObject returns the MWResult wrapper for the returned local reference and
                    // takes ownership of that reference through TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Com.Manateeworks.BarcodeScanner.MWResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Shared by all instances; it resolves the field and method keys above against the
            /// registered Java class.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/manateeworks/BarcodeScanner$MWResults", typeof (BarcodeScanner.MWResults));
        }
    }
}
