/*
 * Exposes a Java image-format class to .NET through JNI. Static properties read the class's static
 * format constants, instance properties read and write its boolean and string fields, and
 * GetAllFormats copies a Java array into a managed one. Every access goes through the shared
 * _members table, keyed by "name.descriptor" strings, so each name and JNI type descriptor must
 * match the Java field or method exactly. Private helpers handle the references: values returned
 * as local references are handed over to the wrapping call, and strings created for a field write
 * are deleted once the write is done.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan
{
    /// <summary>
    /// Binds to an existing Java class, so no Java wrapper class is generated for this type.
    /// </summary>
    [Register("org/apache/sanselan/ImageFormat", DoNotGenerateAcw = true)]
    public class ImageFormat : Java.Lang.Object
    {
        /// <summary>
        /// Ties the Java class name to this managed type and is shared by every property and method
        /// below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/sanselan/ImageFormat", typeof(ImageFormat));

        [Register("IMAGE_FORMAT_BMP")]
        public static ImageFormat ImageFormatBmp
        {
            get
            {
                // Each read fetches the static field from Java again, and nothing is stored on the
                // managed side. The part after the dot is the field's JNI type descriptor.
                return GetStaticFormat("IMAGE_FORMAT_BMP.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_GIF")]
        public static ImageFormat ImageFormatGif
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_GIF.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_ICO")]
        public static ImageFormat ImageFormatIco
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_ICO.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_JBIG2")]
        public static ImageFormat ImageFormatJbig2
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_JBIG2.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_JPEG")]
        public static ImageFormat ImageFormatJpeg
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_JPEG.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_PBM")]
        public static ImageFormat ImageFormatPbm
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_PBM.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_PGM")]
        public static ImageFormat ImageFormatPgm
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_PGM.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_PNG")]
        public static ImageFormat ImageFormatPng
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_PNG.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_PNM")]
        public static ImageFormat ImageFormatPnm
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_PNM.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_PPM")]
        public static ImageFormat ImageFormatPpm
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_PPM.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_PSD")]
        public static ImageFormat ImageFormatPsd
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_PSD.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_TGA")]
        public static ImageFormat ImageFormatTga
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_TGA.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_TIFF")]
        public static ImageFormat ImageFormatTiff
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_TIFF.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("IMAGE_FORMAT_UNKNOWN")]
        public static ImageFormat ImageFormatUnknown
        {
            get
            {
                return GetStaticFormat("IMAGE_FORMAT_UNKNOWN.Lorg/apache/sanselan/ImageFormat;");
            }
        }

        [Register("actual")]
        public bool Actual
        {
            get
            {
                // "Z" is the JNI descriptor for a Java boolean field.
                return _members.InstanceFields.GetBooleanValue("actual.Z", this);
            }
            set
            {
                // Writes straight through to the Java object's field.
                _members.InstanceFields.SetValue("actual.Z", this, value);
            }
        }

        [Register("extension")]
        public string Extension
        {
            get
            {
                // The string field arrives as a local reference, which GetStringField converts to
                // a managed string.
                return GetStringField("extension.Ljava/lang/String;");
            }
            set
            {
                SetStringField("extension.Ljava/lang/String;", value);
            }
        }

        [Register("name")]
        public string Name
        {
            get
            {
                return GetStringField("name.Ljava/lang/String;");
            }
            set
            {
                SetStringField("name.Ljava/lang/String;", value);
            }
        }

        /// <summary>
        /// Raw handle of the Java class taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this reports this binding's Java class and managed type to
        /// the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument says whether this wrapper now owns
        /// the passed reference.
        /// </summary>
        protected ImageFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("getAllFormats", "()[Lorg/apache/sanselan/ImageFormat;", "")]
        public static unsafe ImageFormat[] GetAllFormats()
        {
            // Calls the static, parameterless Java method, which is why the argument pointer is
            // null.
            JniObjectReference formats = _members.StaticMethods.InvokeObjectMethod("getAllFormats.()[Lorg/apache/sanselan/ImageFormat;", null);
            // TransferLocalRef lets GetArray release the array's local reference after copying
            // each element into a managed ImageFormat wrapper.
            return (ImageFormat[])JNIEnv.GetArray(formats.Handle, JniHandleOwnership.TransferLocalRef, typeof(ImageFormat));
        }

        private static ImageFormat GetStaticFormat(string fieldSignature)
        {
            // Ownership of the field's local reference passes to GetObject, so this helper keeps
            // no handle of its own.
            return GetObject<ImageFormat>(_members.StaticFields.GetObjectValue(fieldSignature).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private string GetStringField(string fieldSignature)
        {
            // The local reference is handed to GetString, which converts the Java string and takes
            // over the handle.
            return JNIEnv.GetString(_members.InstanceFields.GetObjectValue(fieldSignature, this).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private void SetStringField(string fieldSignature, string value)
        {
            // Creates a new Java string as a local reference that this method must release.
            IntPtr native = JNIEnv.NewString(value);
            try
            {
                // The Invalid reference type only carries the handle for this call. It does not
                // take ownership, which is why the finally block deletes it.
                _members.InstanceFields.SetValue(fieldSignature, this, new JniObjectReference(native, JniObjectReferenceType.Invalid));
            }
            finally
            {
                // Runs even if SetValue throws, so repeated writes do not pile up local
                // references. The Java field keeps its own reference to the string.
                JNIEnv.DeleteLocalRef(native);
            }
        }
    }
}
