/*
 * Exposes a Java location object's four PointF fields and its PointF array field to C#, reading
 * and writing each one through JNI on every access, with nothing cached on the managed side. All
 * access runs through the static _members table, which finds each field by a key made of the field
 * name plus its JNI type signature. Instances come either from the float[] constructor, which
 * creates the Java object, or from the internal handle constructor, which wraps an object Java
 * already holds, such as the value of MWResult.LocationPoints.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Graphics;
using Java.Interop;

namespace Com.Manateeworks
{
    public partial class BarcodeScanner
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWLocation']"
        [global::Android.Runtime.Register ("com/manateeworks/BarcodeScanner$MWLocation", DoNotGenerateAcw=true)]
        public sealed class MWLocation : global::Java.Lang.Object
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWLocation']/field[@name='p1']"
            [Register ("p1")]
            public global::Android.Graphics.PointF P1 {
                get {
                    // GetObjectValue returns a local reference, and passing it with
                    // TransferLocalRef lets the returned wrapper own it, so this path needs no
                    // DeleteLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("p1.Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The Java field keeps its own reference once SetValue has stored it, so this
                    // local reference only has to live for the call.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("p1.Landroid/graphics/PointF;", this, new JniObjectReference (native_value));
                    } finally {
                        // Freed in finally so that a failing SetValue still releases it; JNI local
                        // references are limited, and leaking one per set could exhaust them in a
                        // loop.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWLocation']/field[@name='p2']"
            [Register ("p2")]
            public global::Android.Graphics.PointF P2 {
                get {
                    // Same as P1 apart from the key. The key is only checked when JNI resolves it,
                    // so a misspelled field name compiles and then fails on first access.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("p2.Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("p2.Landroid/graphics/PointF;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWLocation']/field[@name='p3']"
            [Register ("p3")]
            public global::Android.Graphics.PointF P3 {
                get {
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("p3.Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("p3.Landroid/graphics/PointF;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWLocation']/field[@name='p4']"
            [Register ("p4")]
            public global::Android.Graphics.PointF P4 {
                get {
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("p4.Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("p4.Landroid/graphics/PointF;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWLocation']/field[@name='points']"
            [Register ("points")]
            public IList<global::Android.Graphics.PointF> Points {
                get {
                    // The leading [ in the signature marks a Java array of PointF;
                    // JavaArray<PointF>.FromJniHandle takes over the local reference and presents
                    // the array as an IList.
                    return JavaArray<global::Android.Graphics.PointF>.FromJniHandle (_members.InstanceFields.GetObjectValue ("points.[Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JavaArray<global::Android.Graphics.PointF>.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("points.[Landroid/graphics/PointF;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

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

            /// <summary>
            /// Binds this wrapper to an existing Java object; transfer decides whether the wrapper
            /// takes over javaReference or leaves it with the caller.
            /// </summary>
            internal MWLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner.MWLocation']/constructor[@name='BarcodeScanner.MWLocation' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[Register (".ctor", "([F)V", "")]
            public unsafe MWLocation (float[] _points) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Handle is normally still zero after the base call; if a Java object is already
                // attached, creating a second one is skipped.
                if (Handle != IntPtr.Zero)
                    return;

                // Copies _points into a new Java float[]. For a null _points the handle stays
                // zero, which is why the cleanup below checks for null.
                IntPtr native__points = JNIEnv.NewArray (_points);
                try {
                    // One stack slot matches the single parameter of the ([F)V Java constructor;
                    // stackalloc is why the constructor is marked unsafe.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native__points);
                    var __r = _members.InstanceMethods.StartCreateInstance ("([F)V", GetType (), __args);
                    // The handle is attached before FinishCreateInstance runs the Java
                    // constructor, so the Java object is already bound to this wrapper while that
                    // constructor executes.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("([F)V", this, __args);
                } finally {
                    if (_points != null) {
                        // Copies the Java array back, so any change the Java constructor made to
                        // it shows up in the caller's _points, then drops the array reference.
                        JNIEnv.CopyArray (native__points, _points);
                        JNIEnv.DeleteLocalRef (native__points);
                    }
                    GC.KeepAlive (_points);
                }
            }

            /// <summary>
            /// One table shared by every MWLocation and keyed to the registered Java name; all the
            /// field keys above are resolved against it.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/manateeworks/BarcodeScanner$MWLocation", typeof (BarcodeScanner.MWLocation));
        }
    }
}
