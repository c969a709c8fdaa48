/*
 * Exposes the Java class org.apache.sanselan.formats.tiff.TiffDirectory to managed code through
 * JNI. Each managed property, method and field accessor forwards to the Java member with the
 * matching name and signature through the shared _members table, and wraps returned Java
 * references as managed objects, lists or strings. In the other direction, each virtual Java
 * method bound here has a cached delegate and a static n_ callback, found through the handler name
 * in its Register attribute, so a call made from Java reaches the managed peer and any managed
 * override. The public constructor allocates the Java object and attaches its handle before
 * running the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    #region "TiffDirectory"
    /**
     * <summary>A TIFF directory.</summary>
     */
    [Register("org/apache/sanselan/formats/tiff/TiffDirectory", DoNotGenerateAcw = true)]
    public unsafe partial class TiffDirectory : TiffElement
    {
        /// <summary>
        /// Shared lookup table for this class, keyed by the Java class name. Every instance call,
        /// static call and field access below names its target as "name.signature", for example
        /// "type.I" for the int field type. The table resolves that string against the Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/sanselan/formats/tiff/TiffDirectory", typeof(TiffDirectory));

        /// <summary>
        /// JNI handle of the Java class object, read from the same peer table as every other member
        /// lookup here.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared table to the Java.Interop base so that base-class machinery resolves
        /// members against this Java class and not against TiffElement's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that the Android runtime compares against when it decides how to
        /// dispatch calls for this type. It is the same handle as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. A managed subclass of TiffDirectory reports a
        /// different GetType() than this value, which is how the runtime tells the two apart.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object without creating a new one; transfer states whether the
        /// wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected TiffDirectory(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        static Delegate cb_getDirectoryEntrys;
#pragma warning disable 0169
        static Delegate GetGetDirectoryEntrysHandler()
        {
            // Builds the delegate the first time the handler is requested and reuses it
            // afterwards. JNINativeWrapper.CreateDelegate wraps n_GetDirectoryEntrys so that
            // managed exceptions are handled at the JNI boundary.
            if (cb_getDirectoryEntrys == null)
                cb_getDirectoryEntrys = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDirectoryEntrys);
            return cb_getDirectoryEntrys;
        }

        /// <summary>
        /// Java-to-managed entry point. jnienv is the calling thread's JNI environment and
        /// native__this is the Java object whose method was invoked.
        /// </summary>
        static IntPtr n_GetDirectoryEntrys(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the calling Java frame; GetObject
            // only finds or creates the managed peer for it and must not free it.
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the property through the peer, so a managed override is honoured, and turns
            // the managed list into a new Java list local reference that becomes the method's
            // return value.
            return global::Android.Runtime.JavaList.ToLocalJniHandle(__this.DirectoryEntrys);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same delegate caching as above, for the boolean query hasJpegImageData.
        /// </summary>
        static Delegate cb_hasJpegImageData;
#pragma warning disable 0169
        static Delegate GetHasJpegImageDataHandler()
        {
            if (cb_hasJpegImageData == null)
                cb_hasJpegImageData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasJpegImageData);
            return cb_hasJpegImageData;
        }

        /// <summary>
        /// A Java boolean crosses JNI as a primitive, so the managed result is returned as it is,
        /// with no handle conversion.
        /// </summary>
        static bool n_HasJpegImageData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasJpegImageData;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the hasTiffImageData callback.
        /// </summary>
        static Delegate cb_hasTiffImageData;
#pragma warning disable 0169
        static Delegate GetHasTiffImageDataHandler()
        {
            if (cb_hasTiffImageData == null)
                cb_hasTiffImageData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasTiffImageData);
            return cb_hasTiffImageData;
        }

        /// <summary>
        /// Mirrors n_HasJpegImageData for the TIFF image-data flag.
        /// </summary>
        static bool n_HasTiffImageData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasTiffImageData;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the getJpegImageData callback.
        /// </summary>
        static Delegate cb_getJpegImageData;
#pragma warning disable 0169
        static Delegate GetGetJpegImageDataHandler()
        {
            if (cb_getJpegImageData == null)
                cb_getJpegImageData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetJpegImageData);
            return cb_getJpegImageData;
        }

        static IntPtr n_GetJpegImageData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a fresh local reference to the Java object behind the managed JpegImageData
            // wrapper; Java receives it as the method's object result.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.JpegImageData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the setter callback. Its Action signature takes a third pointer, the
        /// incoming Java value.
        /// </summary>
        static Delegate cb_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_;
#pragma warning disable 0169
        static Delegate GetSetJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_Handler()
        {
            if (cb_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_ == null)
                cb_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_);
            return cb_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_;
        }

        /// <summary>
        /// Called when Java invokes setJpegImageData; native_value is the argument's Java
        /// reference.
        /// </summary>
        static void n_SetJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped with DoNotTransfer as well, since Java still owns that
            // reference.
            var value = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData>(native_value, JniHandleOwnership.DoNotTransfer);
            // Assigns through the managed property, so an overriding setter in a managed subclass
            // runs instead of going straight back to Java.
            __this.JpegImageData = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the getJpegRawImageDataElement callback.
        /// </summary>
        static Delegate cb_getJpegRawImageDataElement;
#pragma warning disable 0169
        static Delegate GetGetJpegRawImageDataElementHandler()
        {
            if (cb_getJpegRawImageDataElement == null)
                cb_getJpegRawImageDataElement = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetJpegRawImageDataElement);
            return cb_getJpegRawImageDataElement;
        }

        static IntPtr n_GetJpegRawImageDataElement(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the nested ImageDataElement peer as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.JpegRawImageDataElement);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the getTiffRawImageDataElements callback.
        /// </summary>
        static Delegate cb_getTiffRawImageDataElements;
#pragma warning disable 0169
        static Delegate GetGetTiffRawImageDataElementsHandler()
        {
            if (cb_getTiffRawImageDataElements == null)
                cb_getTiffRawImageDataElements = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTiffRawImageDataElements);
            return cb_getTiffRawImageDataElements;
        }

        static IntPtr n_GetTiffRawImageDataElements(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list result back into a Java list local reference, as
            // n_GetDirectoryEntrys does.
            return global::Android.Runtime.JavaList.ToLocalJniHandle(__this.TiffRawImageDataElements);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the instance description() callback. The static overload has no
        /// handler and cannot be overridden from managed code.
        /// </summary>
        static Delegate cb_description;
#pragma warning disable 0169
        static Delegate GetDescriptionHandler()
        {
            if (cb_description == null)
                cb_description = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Description);
            return cb_description;
        }

        static IntPtr n_Description(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.NewString creates a Java string from the managed string so Java receives a
            // real java.lang.String reference.
            return global::Android.Runtime.JNIEnv.NewString(__this.Description());
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for dump(), which takes no arguments and returns nothing, hence the
        /// two-pointer Action.
        /// </summary>
        static Delegate cb_dump;
#pragma warning disable 0169
        static Delegate GetDumpHandler()
        {
            if (cb_dump == null)
                cb_dump = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Dump);
            return cb_dump;
        }

        static void n_Dump(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches through the managed peer, so a managed override of Dump runs when Java
            // calls dump().
            __this.Dump();
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the protected fillInValues callback.
        /// </summary>
        static Delegate cb_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_;
#pragma warning disable 0169
        static Delegate GetFillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler()
        {
            if (cb_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
                cb_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_);
            return cb_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_;
        }

        static void n_FillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_(IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java ByteSource without taking ownership before handing it to the
            // managed method.
            var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource>(native_byteSource, JniHandleOwnership.DoNotTransfer);
            __this.FillInValues(byteSource);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the one-argument findField overload. Each overload needs its own
        /// cache because its JNI signature differs.
        /// </summary>
        static Delegate cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
#pragma warning disable 0169
        static Delegate GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler()
        {
            if (cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == null)
                cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_);
            return cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
        }

        static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(native_tag, JniHandleOwnership.DoNotTransfer);
            // The TiffField found by the managed FindField goes back to Java as a new local
            // reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.FindField(tag));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the findField overload that takes an extra boolean, marked by the
        /// trailing Z in the name.
        /// </summary>
        static Delegate cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z;
#pragma warning disable 0169
        static Delegate GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ZHandler()
        {
            if (cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z == null)
                cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>)n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z);
            return cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z;
        }

        /// <summary>
        /// failIfMissing arrives as a primitive bool and is passed through unchanged to the
        /// two-argument FindField.
        /// </summary>
        static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool failIfMissing)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(native_tag, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.FindField(tag, failIfMissing));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for getElementDescription(boolean).
        /// </summary>
        static Delegate cb_getElementDescription_Z;
#pragma warning disable 0169
        static Delegate GetGetElementDescription_ZHandler()
        {
            if (cb_getElementDescription_Z == null)
                cb_getElementDescription_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_GetElementDescription_Z);
            return cb_getElementDescription_Z;
        }

        static IntPtr n_GetElementDescription_Z(IntPtr jnienv, IntPtr native__this, bool verbose)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The verbose flag is forwarded as given, and the managed string result becomes a new
            // Java string.
            return global::Android.Runtime.JNIEnv.NewString(__this.GetElementDescription(verbose));
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the imageDataInStrips callback.
        /// </summary>
        static Delegate cb_imageDataInStrips;
#pragma warning disable 0169
        static Delegate GetImageDataInStripsHandler()
        {
            if (cb_imageDataInStrips == null)
                cb_imageDataInStrips = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_ImageDataInStrips);
            return cb_imageDataInStrips;
        }

        static bool n_ImageDataInStrips(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TiffDirectory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed answer directly as a JNI boolean.
            return __this.ImageDataInStrips();
        }
#pragma warning restore 0169

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/constructor[@name='TiffDirectory' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register(".ctor", "(ILjava/util/ArrayList;II)V", "")]
        public TiffDirectory(int type, global::System.Collections.IList entries, int offset, int nextDirectoryOffset)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle zero for an ordinary managed construction. A nonzero
            // handle means the instance is already bound to a Java object, so creating a second
            // one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The managed list is copied into a Java ArrayList local reference, because the Java
            // constructor's signature requires java.util.ArrayList.
            IntPtr native_entries = global::Android.Runtime.JavaList.ToLocalJniHandle(entries);
            try
            {
                // The four constructor arguments live on the stack in signature order (int,
                // ArrayList, int, int); the order must match "(ILjava/util/ArrayList;II)V".
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(type);
                __args[1] = new JniArgumentValue(native_entries);
                __args[2] = new JniArgumentValue(offset);
                __args[3] = new JniArgumentValue(nextDirectoryOffset);
                // StartCreateInstance allocates the Java object, taking GetType() into account so
                // a managed subclass gets its matching Java class. SetHandle takes ownership of
                // the returned local reference before the Java constructor runs.
                SetHandle(
                        _members.InstanceMethods.StartCreateInstance("(ILjava/util/ArrayList;II)V", GetType(), __args).Handle,
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the already-attached object. Because the handle is
                // set first, any virtual call the Java constructor makes can find this managed
                // peer.
                _members.InstanceMethods.FinishCreateInstance("(ILjava/util/ArrayList;II)V", this, __args);
            }
            finally
            {
                // The Java object now holds its own reference to the list, so the temporary local
                // reference is freed here even if construction threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_entries);
                // Keeps the managed list reachable until the JNI calls above have finished with
                // the reference made from it.
                global::System.GC.KeepAlive(entries);
            }
        }

        /**
         * <summary>Returns the directory entries.</summary>
         * <returns>Returns the directory entries.</returns>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='getDirectoryEntrys' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.IList DirectoryEntrys
        {
            // The handler name links this getter to GetGetDirectoryEntrysHandler, so Java calls to
            // getDirectoryEntrys reach managed overrides.
            [Register("getDirectoryEntrys", "()Ljava/util/ArrayList;", "GetGetDirectoryEntrysHandler")]
            get
            {
                try
                {
                    // A virtual JNI call: if the Java class overrides getDirectoryEntrys, that
                    // override runs. A null args pointer stands for no arguments.
                    global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDirectoryEntrys.()Ljava/util/ArrayList;", this, null);
                    // TransferLocalRef lets the returned list wrapper take over the local
                    // reference and release it, so no separate delete is needed here.
                    return global::Android.Runtime.JavaList.FromJniHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='hasJpegImageData' and count(parameter)=0]"
        public virtual unsafe bool HasJpegImageData
        {
            // Links the getter to its callback handler so Java calls to hasJpegImageData can reach
            // managed overrides.
            [Register("hasJpegImageData", "()Z", "GetHasJpegImageDataHandler")]
            get
            {
                try
                {
                    // The boolean comes back as a primitive, so no reference handling is needed.
                    bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod("hasJpegImageData.()Z", this, null);
                    return __result;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='hasTiffImageData' and count(parameter)=0]"
        public virtual unsafe bool HasTiffImageData
        {
            // Same binding as HasJpegImageData, for the Java hasTiffImageData method.
            [Register("hasTiffImageData", "()Z", "GetHasTiffImageDataHandler")]
            get
            {
                try
                {
                    bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod("hasTiffImageData.()Z", this, null);
                    return __result;
                }
                finally
                {
                }
            }
        }

        /**
         * <summary>contains jpeg image data</summary>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='getJpegImageData' and count(parameter)=0]"
        public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData JpegImageData
        {
            // The getter and setter each carry their own Register attribute, because they map to
            // two separate Java methods.
            [Register("getJpegImageData", "()Lorg/apache/sanselan/formats/tiff/JpegImageData;", "GetGetJpegImageDataHandler")]
            get
            {
                try
                {
                    global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("getJpegImageData.()Lorg/apache/sanselan/formats/tiff/JpegImageData;", this, null);
                    // Finds or creates the managed JpegImageData wrapper for the returned
                    // reference, taking ownership of that local reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // Binds the setter to the setJpegImageData callback handler defined above.
            [Register("setJpegImageData", "(Lorg/apache/sanselan/formats/tiff/JpegImageData;)V", "GetSetJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is sent to Java as a zero handle; otherwise the wrapper's
                    // existing Java handle is passed.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    // Calls the Java setter virtually, with the one argument prepared above.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setJpegImageData.(Lorg/apache/sanselan/formats/tiff/JpegImageData;)V", this, __args);
                }
                finally
                {
                    // Keeps the wrapper alive until the Java call returns, so its handle stays
                    // valid while Java uses it.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /**
         * <summary>Gets the JPEG raw image data element.</summary>
         * <returns>Returns the JPEG raw image data element.</returns>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='getJpegRawImageDataElement' and count(parameter)=0]"
        public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory.ImageDataElement JpegRawImageDataElement
        {
            // The return type is the nested Java class TiffDirectory$ImageDataElement, bound as
            // the nested managed type ImageDataElement.
            [Register("getJpegRawImageDataElement", "()Lorg/apache/sanselan/formats/tiff/TiffDirectory$ImageDataElement;", "GetGetJpegRawImageDataElementHandler")]
            get
            {
                try
                {
                    global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("getJpegRawImageDataElement.()Lorg/apache/sanselan/formats/tiff/TiffDirectory$ImageDataElement;", this, null);
                    // Wraps the returned reference as an ImageDataElement, taking over the local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory.ImageDataElement>(__result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /**
         * <summary>Gets the TIFF raw image data elements.</summary>
         * <returns>Returns the TIFF raw image data elements.</returns>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='getTiffRawImageDataElements' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.IList TiffRawImageDataElements
        {
            // Java declares this as returning java.util.ArrayList; it is exposed here as a managed
            // IList.
            [Register("getTiffRawImageDataElements", "()Ljava/util/ArrayList;", "GetGetTiffRawImageDataElementsHandler")]
            get
            {
                try
                {
                    global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("getTiffRawImageDataElements.()Ljava/util/ArrayList;", this, null);
                    // Wraps the Java ArrayList result as a managed IList and takes over its local
                    // reference.
                    return global::Android.Runtime.JavaList.FromJniHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /**
         * <summary>Get the value of field {@link #type}.</summary>
         * <returns>Returns the type.</returns>
         */
        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='type']"
        [Register("type")]
        public int Type
        {
            // Reads the Java int field type directly by field ID, not through a getter method, so
            // no Java-side override is involved.
            get
            {
                try
                {
                    int __ret = _members.InstanceFields.GetInt32Value("type.I", this);
                    return __ret;
                }
                finally
                {
                }
            }
            // Writes the Java field directly; the value goes in with no range check on the managed
            // side.
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("type.I", this, value);
                }
                finally
                {
                }
            }
        }

        /**
         * <summary>Returns a description of the directory.</summary>
         * <returns>Returns a description of the directory.</returns>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='description' and count(parameter)=0]"
        [Register("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
        public virtual unsafe string Description()
        {
            // Instance overload: a virtual call that can run a Java override or, through
            // GetDescriptionHandler, a managed one.
            try
            {
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("description.()Ljava/lang/String;", this, null);
                // Converts the returned java.lang.String into a managed string and releases the
                // local reference.
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /**
         * <summary>Returns a description of the given directory type.</summary>
         * <returns>Returns a description of the directory type.</returns>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='description' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("description", "(I)Ljava/lang/String;", "")]
        public static unsafe string Description(int type)
        {
            // Static overload: it is called on the class through StaticMethods, needs no instance
            // and has no callback handler.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(type);
                // The type code is the only argument, placed in a one-slot stack array.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("description.(I)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /**
         * <summary>Dumps the content of the directory.</summary>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='dump' and count(parameter)=0]"
        [Register("dump", "()V", "GetDumpHandler")]
        public virtual unsafe void Dump()
        {
            // No arguments and no result; any output dump produces happens on the Java side.
            try
            {
                // Virtual call, so a Java override of dump runs if one exists.
                _members.InstanceMethods.InvokeVirtualVoidMethod("dump.()V", this, null);
            }
            finally
            {
            }
        }

        /**
         * <summary>Fills in the values of the directory entries from the byte source.</summary>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='fillInValues' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
        [Register("fillInValues", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V", "GetFillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
        protected virtual unsafe void FillInValues(global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource)
        {
            // Protected, so only subclasses can call it; a managed subclass override is reached
            // from Java through the registered handler.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null byteSource is passed to Java as a zero handle.
                __args[0] = new JniArgumentValue(byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object)byteSource).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("fillInValues.(Lorg/apache/sanselan/common/byteSources/ByteSource;)V", this, __args);
            }
            finally
            {
                // Keeps the ByteSource wrapper alive while Java reads from its handle.
                global::System.GC.KeepAlive(byteSource);
            }
        }

        /**
         * <summary>Find an entry for the given tag.</summary>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
        [Register("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;", "GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler")]
        public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField(global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tag)
        {
            // This one-argument form and the two-argument form below are separate Java overloads
            // with distinct JNI signatures and distinct callback handlers.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null tag is passed to Java as a zero handle; what Java does with it is decided
                // by the Java method.
                __args[0] = new JniArgumentValue(tag == null ? IntPtr.Zero : ((global::Java.Lang.Object)tag).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("findField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;", this, __args);
                // Wraps the returned TiffField, taking over the local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the tag wrapper alive until findField has returned.
                global::System.GC.KeepAlive(tag);
            }
        }

        /**
         * <summary>Find an entry for the given tag.</summary>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='findField' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo'] and parameter[2][@type='boolean']]"
        [Register("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Z)Lorg/apache/sanselan/formats/tiff/TiffField;", "GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ZHandler")]
        public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField(global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tag, bool failIfMissing)
        {
            // Adds a boolean to the one-argument form; the Java method decides what failIfMissing
            // does when no entry matches.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(tag == null ? IntPtr.Zero : ((global::Java.Lang.Object)tag).Handle);
                // The flag takes the second slot, matching the Z in the signature string.
                __args[1] = new JniArgumentValue(failIfMissing);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("findField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Z)Lorg/apache/sanselan/formats/tiff/TiffField;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(tag);
            }
        }

        /**
         * <summary>Returns a description of the element.</summary>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='getElementDescription' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("getElementDescription", "(Z)Ljava/lang/String;", "GetGetElementDescription_ZHandler")]
        public override unsafe string GetElementDescription(bool verbose)
        {
            // Overrides the TiffElement member; the call still dispatches to the Java
            // getElementDescription of this object.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(verbose);
                // The verbose flag is the only argument and travels as a JNI boolean.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("getElementDescription.(Z)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /**
         * <returns>Returns whether the image data are organized in strips.</returns>
         */
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='imageDataInStrips' and count(parameter)=0]"
        [Register("imageDataInStrips", "()Z", "GetImageDataInStripsHandler")]
        public virtual unsafe bool ImageDataInStrips()
        {
            // Virtual call whose boolean result is returned unchanged.
            try
            {
                bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod("imageDataInStrips.()Z", this, null);
                return __result;
            }
            finally
            {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='entries']"
        [Register("entries")]
        public global::System.Collections.IList Entries
        {
            // Reads the Java field entries directly rather than through getDirectoryEntrys.
            get
            {
                try
                {
                    // GetObjectValue yields a local reference to the stored ArrayList, which the
                    // IList wrapper takes over.
                    return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("entries.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // Replaces the Java field with a Java ArrayList made from the managed list.
            set
            {
                // A new local reference to a Java ArrayList is built from the assigned managed
                // list.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    // Stores the reference in the field; the Java field then holds its own
                    // reference to the list.
                    _members.InstanceFields.SetValue("entries.Ljava/util/ArrayList;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // The local reference is no longer needed once the field holds the list, so it
                    // is freed here, even if the store threw.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='nextDirectoryOffset']"
        [Register("nextDirectoryOffset")]
        public int NextDirectoryOffset
        {
            // Direct read of the Java int field nextDirectoryOffset, signature "I".
            get
            {
                try
                {
                    int __ret = _members.InstanceFields.GetInt32Value("nextDirectoryOffset.I", this);
                    return __ret;
                }
                finally
                {
                }
            }
            // Direct write of the same field; as with Type, nothing is validated on the managed
            // side.
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("nextDirectoryOffset.I", this, value);
                }
                finally
                {
                }
            }
        }
    }
    #endregion
}
