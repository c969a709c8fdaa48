/*
 * Wraps a Java TIFF image parser object so managed code can use it through JNI. It reads image
 * size, image info, metadata, ICC profile bytes and raw image data from a ByteSource plus an
 * option map, and it embeds ICC profiles. Most bound Java methods come as a pair. A managed method
 * turns its arguments into JNI values and calls the Java method virtually through _members. A
 * static n_ callback, which Java enters when a managed subclass overrides that method, turns JNI
 * handles back into managed objects and the result back into a JNI handle. The Register attributes
 * name Get...Handler methods, and each of these creates the callback delegate on first use and
 * caches it in a static cb_ field.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Common.ByteSources;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    [Register ("org/apache/sanselan/formats/tiff/TiffImageParser", DoNotGenerateAcw = true)]
    public partial class TiffImageParser : ImageParser
    {
        /// <summary>
        /// Cached callback delegates, one per Java method that a managed subclass may override;
        /// each stays null until its Get...Handler first runs and then holds the wrapper that
        /// forwards JNI calls into the matching n_ callback.
        /// </summary>
        static Delegate cb_getDefaultExtension;
        static Delegate cb_getName;
        static Delegate cb_collectRawImageData_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        /// <summary>
        /// The two embedICCProfile overloads need separate fields because their callbacks have
        /// different parameter lists and return types (byte[] versus bool).
        /// </summary>
        static Delegate cb_embedICCProfile_arrayBarrayB;
        static Delegate cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
        static Delegate cb_getAcceptedExtensions;
        static Delegate cb_getAcceptedTypes;
        static Delegate cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        static Delegate cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        static Delegate cb_getImageSize_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        static Delegate cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        static Delegate cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;

        /// <summary>
        /// JNI handle of the Java class, read from _members; internal so other code in the assembly
        /// can reach the class reference.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lookup table the base-class invocation helpers use to resolve the __id strings below
        /// into Java method IDs for this class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, gives the base-class machinery this binding's Java class
        /// handle and managed type, so it can tell instances of this exact type from instances of
        /// managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object; transfer says whether this wrapper takes over the
        /// reference passed in or leaves it with the caller, as the n_ callbacks do when they call
        /// GetObject with DoNotTransfer.
        /// </summary>
        protected TiffImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe TiffImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor that takes no arguments.
            const string __id = "()V";

            // A non-zero handle means a Java peer is already bound to this object, so creating
            // another one would leave the first without a wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than this class lets a managed subclass have its own Java
            // peer class created in place of the plain parser class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // TransferLocalRef hands the new local reference to this wrapper, which from then on
            // owns it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes the construction begun by StartCreateInstance; the start, SetHandle,
            // finish order must stay as written so the handle is bound before the Java constructor
            // finishes.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// The runtime finds this method by the name given in the Register attribute on
        /// DefaultExtension; the delegate is built on the first call and reused afterwards.
        /// </summary>
        static Delegate GetGetDefaultExtensionHandler ()
        {
            if (cb_getDefaultExtension == null)
                cb_getDefaultExtension = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDefaultExtension));
            return cb_getDefaultExtension;
        }

        /// <summary>
        /// Java enters here when getDefaultExtension dispatches to a managed override. The Java
        /// this is looked up without taking ownership, and the property is read virtually so the
        /// override runs. The string is returned as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.DefaultExtension);
        }

        public override unsafe string DefaultExtension {
            [Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
            get {
                const string __id = "getDefaultExtension.()Ljava/lang/String;";
                // Virtual dispatch through _members, so a Java subclass's getDefaultExtension runs
                // if the object is one.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Converts the Java string to a managed string and, through TransferLocalRef,
                // releases the local reference the call returned.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetName));
            return cb_getName;
        }

        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Name);
        }

        /// <summary>
        /// Same marshalling as DefaultExtension, for getName.
        /// </summary>
        public override unsafe string Name {
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                const string __id = "getName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetCollectRawImageData_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_collectRawImageData_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
                cb_collectRawImageData_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_CollectRawImageData_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_));
            return cb_collectRawImageData_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        }

        /// <summary>
        /// Callback for collectRawImageData overrides: the ByteSource and Map handles are wrapped
        /// with DoNotTransfer because the Java caller still owns them, and the IList the override
        /// returns becomes a new local java.util.List reference.
        /// </summary>
        static IntPtr n_CollectRawImageData_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = Java.Lang.Object.GetObject<ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JavaList.ToLocalJniHandle (__this.CollectRawImageData (byteSource, @params));
            return __ret;
        }

        /// <summary>
        /// Turns the option dictionary into a local java.util.Map reference and passes a null
        /// ByteSource as a null JNI reference. The java.util.List that Java returns is wrapped as
        /// an IList, and the wrapper takes ownership of the returned reference.
        /// </summary>
        [Register ("collectRawImageData", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/util/List;", "GetCollectRawImageData_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
        public virtual unsafe IList CollectRawImageData (ByteSource byteSource, IDictionary @params)
        {
            const string __id = "collectRawImageData.(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/util/List;";
            // Created before the try block so the finally block deletes this local reference
            // whether the Java call returns or throws.
            IntPtr native__params = JavaDictionary.ToLocalJniHandle (@params);
            try {
                // Two argument slots in the order the signature in __id declares, ByteSource then
                // Map; stackalloc keeps them on the stack only for the duration of the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
                __args [1] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Local references are a limited resource on each thread, so releasing this one
                // stops them from piling up when the method is called many times in a loop.
                JNIEnv.DeleteLocalRef (native__params);
                // Keeps byteSource and the dictionary reachable until the Java call has returned,
                // so their handles cannot be collected while Java is still using them.
                GC.KeepAlive (byteSource);
                GC.KeepAlive (@params);
            }
        }

        static Delegate GetEmbedICCProfile_arrayBarrayBHandler ()
        {
            if (cb_embedICCProfile_arrayBarrayB == null)
                cb_embedICCProfile_arrayBarrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_EmbedICCProfile_arrayBarrayB));
            return cb_embedICCProfile_arrayBarrayB;
        }

        /// <summary>
        /// Callback for the byte[]/byte[] overload: both Java arrays arrive as handles and are
        /// copied into new managed byte arrays before the override runs.
        /// </summary>
        static IntPtr n_EmbedICCProfile_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_profile)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var profile = (byte[]) JNIEnv.GetArray (native_profile, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // NewArray copies the override's managed result into a new Java byte[] that is
            // returned to Java as a local reference.
            IntPtr __ret = JNIEnv.NewArray (__this.EmbedICCProfile (image, profile));
            // The managed arrays are copies, so any changes the override made to them are written
            // back into the caller's Java arrays here; a null array has nothing to write back.
            if (image != null)
                JNIEnv.CopyArray (image, native_image);
            if (profile != null)
                JNIEnv.CopyArray (profile, native_profile);
            return __ret;
        }

        /// <summary>
        /// Copies both managed arrays into new Java arrays for the call and copies the returned
        /// Java byte[] into a new managed array. For example, a 1000-byte image and a 500-byte
        /// profile become Java arrays of 1000 and 500 elements.
        /// </summary>
        [Register ("embedICCProfile", "([B[B)[B", "GetEmbedICCProfile_arrayBarrayBHandler")]
        public virtual unsafe byte[] EmbedICCProfile (byte[] image, byte[] profile)
        {
            const string __id = "embedICCProfile.([B[B)[B";
            IntPtr native_image = JNIEnv.NewArray (image);
            IntPtr native_profile = JNIEnv.NewArray (profile);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_image);
                __args [1] = new JniArgumentValue (native_profile);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Writes back any changes Java made to its copy of the array into the caller's
                // array, then releases the local reference; this is skipped when the caller passed
                // null.
                if (image != null) {
                    JNIEnv.CopyArray (native_image, image);
                    JNIEnv.DeleteLocalRef (native_image);
                }
                if (profile != null) {
                    JNIEnv.CopyArray (native_profile, profile);
                    JNIEnv.DeleteLocalRef (native_profile);
                }
                GC.KeepAlive (image);
                GC.KeepAlive (profile);
            }
        }

        static Delegate GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler ()
        {
            if (cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == null)
                cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB));
            return cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
        }

        /// <summary>
        /// Callback for the File overload: the two File objects are only wrapped, and only the
        /// profile array needs copying back after the override returns.
        /// </summary>
        static bool n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_dst, IntPtr native_profile)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var src = Java.Lang.Object.GetObject<Java.IO.File> (native_src, JniHandleOwnership.DoNotTransfer);
            var dst = Java.Lang.Object.GetObject<Java.IO.File> (native_dst, JniHandleOwnership.DoNotTransfer);
            var profile = (byte[]) JNIEnv.GetArray (native_profile, JniHandleOwnership.DoNotTransfer, typeof (byte));
            bool __ret = __this.EmbedICCProfile (src, dst, profile);
            if (profile != null)
                JNIEnv.CopyArray (profile, native_profile);
            return __ret;
        }

        /// <summary>
        /// Returns Java's boolean result directly. Only the profile array is copied both ways, and
        /// the File arguments are passed by reference.
        /// </summary>
        [Register ("embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z", "GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler")]
        public override unsafe bool EmbedICCProfile (Java.IO.File src, Java.IO.File dst, byte[] profile)
        {
            const string __id = "embedICCProfile.(Ljava/io/File;Ljava/io/File;[B)Z";
            IntPtr native_profile = JNIEnv.NewArray (profile);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // The cast reaches Handle on the Java object, and a null File is passed as a null
                // JNI reference.
                __args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((Java.Lang.Object) src).Handle);
                __args [1] = new JniArgumentValue ((dst == null) ? IntPtr.Zero : ((Java.Lang.Object) dst).Handle);
                __args [2] = new JniArgumentValue (native_profile);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                if (profile != null) {
                    // Copies back any changes Java made to the profile bytes before releasing the
                    // Java array.
                    JNIEnv.CopyArray (native_profile, profile);
                    JNIEnv.DeleteLocalRef (native_profile);
                }
                GC.KeepAlive (src);
                GC.KeepAlive (dst);
                GC.KeepAlive (profile);
            }
        }

        /// <summary>
        /// Same lazy delegate cache as the other handlers, for getAcceptedExtensions.
        /// </summary>
        static Delegate GetGetAcceptedExtensionsHandler ()
        {
            if (cb_getAcceptedExtensions == null)
                cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAcceptedExtensions));
            return cb_getAcceptedExtensions;
        }

        static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray builds a new Java String[] from the override's managed result.
            return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
        }

        [Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
        protected override unsafe string[] GetAcceptedExtensions ()
        {
            const string __id = "getAcceptedExtensions.()[Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Converts each element of the returned Java String[] into a managed string in a new
            // string[].
            return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        static Delegate GetGetAcceptedTypesHandler ()
        {
            if (cb_getAcceptedTypes == null)
                cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAcceptedTypes));
            return cb_getAcceptedTypes;
        }

        static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The generic NewArray takes its element type from ImageFormat, so Java receives an
            // array of ImageFormat rather than of Object.
            return JNIEnv.NewArray<ImageFormat> (__this.GetAcceptedTypes ());
        }

        [Register ("getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;", "GetGetAcceptedTypesHandler")]
        protected override unsafe ImageFormat[] GetAcceptedTypes ()
        {
            const string __id = "getAcceptedTypes.()[Lorg/apache/sanselan/ImageFormat;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Wraps each element of the returned Java array as a managed ImageFormat.
            return (ImageFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ImageFormat));
        }

        static Delegate GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
                cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_));
            return cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        }

        /// <summary>
        /// Callback for getICCProfileBytes overrides; same wrapping of the ByteSource and Map as
        /// the collectRawImageData callback.
        /// </summary>
        static IntPtr n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = Java.Lang.Object.GetObject<ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the profile bytes the override returns into a new Java byte[] handed
            // back as a local reference.
            IntPtr __ret = JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
            return __ret;
        }

        [Register ("getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
        public override unsafe byte[] GetICCProfileBytes (ByteSource byteSource, IDictionary @params)
        {
            const string __id = "getICCProfileBytes.(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B";
            // Created before the try block so the finally block always deletes it after the call.
            IntPtr native__params = JavaDictionary.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
                __args [1] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the returned Java byte[] into a new managed byte[] and releases the local
                // reference.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                JNIEnv.DeleteLocalRef (native__params);
                GC.KeepAlive (byteSource);
                GC.KeepAlive (@params);
            }
        }

        static Delegate GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
                cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_));
            return cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        }

        /// <summary>
        /// Callback for getImageInfo overrides; the ImageInfo the override returns is handed to
        /// Java as a reference to its Java peer.
        /// </summary>
        static IntPtr n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = Java.Lang.Object.GetObject<ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the Java object behind the
            // managed ImageInfo.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
            return __ret;
        }

        [Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
        public override unsafe ImageInfo GetImageInfo (ByteSource byteSource, IDictionary @params)
        {
            const string __id = "getImageInfo.(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;";
            IntPtr native__params = JavaDictionary.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
                __args [1] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Returns the managed wrapper for the ImageInfo Java produced; the wrapper takes
                // ownership of the returned local reference.
                return Java.Lang.Object.GetObject<ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native__params);
                GC.KeepAlive (byteSource);
                GC.KeepAlive (@params);
            }
        }

        static Delegate GetGetImageSize_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_getImageSize_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
                cb_getImageSize_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetImageSize_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_));
            return cb_getImageSize_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        }

        /// <summary>
        /// Callback for getImageSize overrides; the int[] result is copied into a new Java int[].
        /// </summary>
        static IntPtr n_GetImageSize_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = Java.Lang.Object.GetObject<ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.GetImageSize (byteSource, @params));
            return __ret;
        }

        [Register ("getImageSize", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[I", "GetGetImageSize_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
        public virtual unsafe int[] GetImageSize (ByteSource byteSource, IDictionary @params)
        {
            const string __id = "getImageSize.(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[I";
            IntPtr native__params = JavaDictionary.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
                __args [1] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the returned Java int[] element by element into a new managed int[].
                return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
            } finally {
                JNIEnv.DeleteLocalRef (native__params);
                GC.KeepAlive (byteSource);
                GC.KeepAlive (@params);
            }
        }

        static Delegate GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
                cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_));
            return cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        }

        /// <summary>
        /// Callback for getMetadata overrides; the metadata object is returned to Java as a local
        /// reference to its peer.
        /// </summary>
        static IntPtr n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = Java.Lang.Object.GetObject<ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
            return __ret;
        }

        [Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
        public override unsafe IImageMetadata GetMetadata (ByteSource byteSource, IDictionary @params)
        {
            const string __id = "getMetadata.(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;";
            IntPtr native__params = JavaDictionary.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
                __args [1] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned Java object as the managed IImageMetadata interface type and
                // takes ownership of the local reference.
                return Java.Lang.Object.GetObject<IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native__params);
                GC.KeepAlive (byteSource);
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Creates and caches the delegate for the getXmpXml callback below, like the other
        /// handlers.
        /// </summary>
        static Delegate GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
                cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_));
            return cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
        }

        /// <summary>
        /// Callback for getXmpXml overrides: the ByteSource and Map are wrapped without taking
        /// ownership, and the virtual call runs the managed override.
        /// </summary>
        static IntPtr n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = Java.Lang.Object.GetObject<TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = Java.Lang.Object.GetObject<ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            // NewString turns the override's managed string into a new Java string local reference
            // for the Java caller.
            IntPtr __ret = JNIEnv.NewString (__this.GetXmpXml (byteSource, @params));
            return __ret;
        }
    }
}
