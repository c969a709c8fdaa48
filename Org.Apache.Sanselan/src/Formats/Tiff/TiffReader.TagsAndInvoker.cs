/*
 * Exposes the Java static TagInfo fields of TiffReader's constants holder as managed static
 * properties. It also supplies an invoker that lets managed code call a Java object implementing
 * TiffReader's Listener interface. Each tag property reads its Java static field through the
 * shared _members table on every access and wraps the returned reference as a TagInfo. The invoker
 * checks a JNI handle against the Listener interface and keeps a global reference to the object's
 * runtime class. It looks up each Java method ID on first call and caches it per instance. The
 * static n_ callbacks work in the other direction: given raw JNI handles from Java, they recover
 * managed wrappers, forward to the matching IListener method and return its bool.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffReader : BinaryFileParser
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// The Register name must match the Java static field name exactly, because the binding
            /// runtime ties this property to that field through this string.
            /// </summary>
            [Register("TIFF_TAG_PAGE_NUMBER")]
            public static TagInfo TiffTagPageNumber
            {
                // Nothing is cached here: every read does a fresh JNI static-field lookup and
                // wrapper resolution, so repeated reads repeat that cost.
                get
                {
                    // The field spec is the Java field name, a dot, then its JNI type signature.
                    // TransferLocalRef hands the local reference from GetObjectValue to the
                    // wrapper lookup, which becomes responsible for releasing it, so the caller
                    // must not delete it.
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_PAGE_NUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
            public static TagInfo TiffTagPhotometricInterpretation
            {
                get
                {
                    // Every getter in this class has this same shape. When adding a tag, the name
                    // in the Register attribute and the prefix of the field spec must both equal
                    // the Java field name, and the signature suffix must stay TagInfo's.
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_PHOTOMETRIC_INTERPRETATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_PLANAR_CONFIGURATION")]
            public static TagInfo TiffTagPlanarConfiguration
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_PLANAR_CONFIGURATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_PREDICTOR")]
            public static TagInfo TiffTagPredictor
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_PREDICTOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_PRIMARY_CHROMATICITIES")]
            public static TagInfo TiffTagPrimaryChromaticities
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_PRIMARY_CHROMATICITIES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_REFERENCE_BLACK_WHITE")]
            public static TagInfo TiffTagReferenceBlackWhite
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_REFERENCE_BLACK_WHITE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_RESOLUTION_UNIT")]
            public static TagInfo TiffTagResolutionUnit
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_RESOLUTION_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_ROWS_PER_STRIP")]
            public static TagInfo TiffTagRowsPerStrip
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_ROWS_PER_STRIP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_SAMPLES_PER_PIXEL")]
            public static TagInfo TiffTagSamplesPerPixel
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_SAMPLES_PER_PIXEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_SAMPLE_FORMAT")]
            public static TagInfo TiffTagSampleFormat
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_SAMPLE_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_SMAX_SAMPLE_VALUE")]
            public static TagInfo TiffTagSmaxSampleValue
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_SMAX_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_SMIN_SAMPLE_VALUE")]
            public static TagInfo TiffTagSminSampleValue
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_SMIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_SOFTWARE")]
            public static TagInfo TiffTagSoftware
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_SOFTWARE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_STRIP_BYTE_COUNTS")]
            public static TagInfo TiffTagStripByteCounts
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_STRIP_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// In TIFF, strip offsets and strip byte counts are parallel per-strip arrays; this
            /// property yields only the tag descriptor, not those values.
            /// </summary>
            [Register("TIFF_TAG_STRIP_OFFSETS")]
            public static TagInfo TiffTagStripOffsets
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_STRIP_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_SUBFILE_TYPE")]
            public static TagInfo TiffTagSubfileType
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_T4_OPTIONS")]
            public static TagInfo TiffTagT4Options
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_T4_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_T6_OPTIONS")]
            public static TagInfo TiffTagT6Options
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_T6_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_TARGET_PRINTER")]
            public static TagInfo TiffTagTargetPrinter
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_TARGET_PRINTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The doubled H is part of the Java field name. Correcting the spelling in the
            /// attribute or in the field spec would make the lookup fail at run time.
            /// </summary>
            [Register("TIFF_TAG_THRESHHOLDING")]
            public static TagInfo TiffTagThreshholding
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_THRESHHOLDING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_TILE_BYTE_COUNTS")]
            public static TagInfo TiffTagTileByteCounts
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_TILE_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_TILE_LENGTH")]
            public static TagInfo TiffTagTileLength
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_TILE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_TILE_OFFSETS")]
            public static TagInfo TiffTagTileOffsets
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_TILE_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_TILE_WIDTH")]
            public static TagInfo TiffTagTileWidth
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_TILE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_TRANSFER_FUNCTION")]
            public static TagInfo TiffTagTransferFunction
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_TRANSFER_FUNCTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_TRANSFER_RANGE")]
            public static TagInfo TiffTagTransferRange
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_TRANSFER_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_UNKNOWN")]
            public static TagInfo TiffTagUnknown
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_UNKNOWN.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_WHITE_POINT")]
            public static TagInfo TiffTagWhitePoint
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_WHITE_POINT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_XMP")]
            public static TagInfo TiffTagXmp
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_XMP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_XPOSITION")]
            public static TagInfo TiffTagXposition
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_XPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_XRESOLUTION")]
            public static TagInfo TiffTagXresolution
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_XRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_YCBCR_COEFFICIENTS")]
            public static TagInfo TiffTagYcbcrCoefficients
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_YCBCR_COEFFICIENTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_YCBCR_POSITIONING")]
            public static TagInfo TiffTagYcbcrPositioning
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_YCBCR_POSITIONING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_YCBCR_SUB_SAMPLING")]
            public static TagInfo TiffTagYcbcrSubSampling
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_YCBCR_SUB_SAMPLING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_YPOSITION")]
            public static TagInfo TiffTagYposition
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_YPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TIFF_TAG_YRESOLUTION")]
            public static TagInfo TiffTagYresolution
            {
                get
                {
                    return Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue("TIFF_TAG_YRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        [global::Android.Runtime.Register("org/apache/sanselan/formats/tiff/TiffReader$Listener", DoNotGenerateAcw = true)]
        internal partial class IListenerInvoker : global::Java.Lang.Object, TiffReader.IListener {
            /// <summary>
            /// Global reference to the wrapped object's own runtime class, created in the
            /// constructor and released in Dispose. Method IDs in this class are resolved against
            /// it, and it is reported as the threshold class.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Class reference of the Listener interface itself, taken from _members. Validate uses
            /// it for the instance-of check, before any instance state exists.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Hands the shared _members table to the Java.Lang.Object base, which uses it for
            /// member and type lookups on this peer.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Reports the object's concrete runtime class, held in class_ref, rather than the
            /// interface class, as this peer's threshold class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// The managed peer type registered in _members is reported as the threshold type,
            /// pairing with ThresholdClass above.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Converts a raw handle to an IListener through the general Java.Lang.Object lookup.
            /// With TransferLocalRef the caller's local reference is consumed; with DoNotTransfer
            /// it stays the caller's to release.
            /// </summary>
            public static TiffReader.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<TiffReader.IListener> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the constructor's base-call argument, so a handle whose object does not
            /// implement the Listener interface throws InvalidCastException before the base
            /// constructor takes the handle. The message names the object's actual Java class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "org.apache.sanselan.formats.tiff.TiffReader.Listener"));
                // Returning the same handle lets the check be chained straight into the base call.
                return handle;
            }

            /// <summary>
            /// Releases the class global reference before chaining to the base dispose. Zeroing
            /// class_ref afterwards means a second Dispose skips the delete instead of freeing the
            /// same reference twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// The base constructor stores the validated handle, so Handle is already set when the
            /// body asks for its class.
            /// </summary>
            public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference valid only in the current JNI frame. It
                // is promoted to a global reference so it outlives this call, then the local is
                // deleted so it does not take up a slot in the local reference table.
                var type = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (type);
                JNIEnv.DeleteLocalRef (type);
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed addDirectory callback. It is null until its
            /// handler getter first runs, then shared by all instances.
            /// </summary>
            static Delegate cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the delegate the first time it is asked for and reuses it afterwards.
            /// JNINativeWrapper.CreateDelegate wraps n_AddDirectory so managed exceptions are
            /// marshaled back to Java. Holding it in a static field keeps it from being
            /// garbage-collected while native code can still call it.
            /// </summary>
            static Delegate GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler ()
            {
                if (cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == null)
                    cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_);
                return cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
            }

            /// <summary>
            /// Called from Java with the JNI environment, the receiver handle and the TiffDirectory
            /// argument. DoNotTransfer leaves both references owned by the JNI caller, so neither
            /// wrapper releases them.
            /// </summary>
            static bool n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                TiffReader.IListener __this = global::Java.Lang.Object.GetObject<TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Dispatches through the interface, so whichever managed implementation backs the
                // receiver decides the result. That bool goes back to Java as the method's boolean
                // return.
                bool __ret = __this.AddDirectory (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cache of the addDirectory method ID; zero means it has not been looked
            /// up yet.
            /// </summary>
            IntPtr id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
            /// <summary>
            /// On first call, resolves the method on the object's runtime class. The signature
            /// string, which takes a TiffDirectory and returns Z (boolean), must match the Java
            /// declaration exactly or GetMethodID fails.
            /// </summary>
            public unsafe bool AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0)
            {
                if (id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == IntPtr.Zero)
                    id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNIEnv.GetMethodID (class_ref, "addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z");
                // One stack-allocated JValue holds the single argument. A null managed argument is
                // sent as a zero handle, which Java receives as null.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // CallBooleanMethod makes a virtual call on the wrapped Java object, so that
                // object's own addDirectory implementation runs and its boolean comes back
                // unchanged.
                bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_, __args);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for the addField callback, with the same create-once lifetime as the
            /// addDirectory one.
            /// </summary>
            static Delegate cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_;
#pragma warning disable 0169
            /// <summary>
            /// Same lazy pattern as the addDirectory handler, here wrapping n_AddField.
            /// </summary>
            static Delegate GetAddField_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
            {
                if (cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
                    cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddField_Lorg_apache_sanselan_formats_tiff_TiffField_);
                return cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_;
            }

            /// <summary>
            /// Mirrors n_AddDirectory, but resolves the argument as a TiffField and forwards it to
            /// AddField. Ownership of both handles stays with the JNI caller.
            /// </summary>
            static bool n_AddField_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                TiffReader.IListener __this = global::Java.Lang.Object.GetObject<TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.AddField (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cache of the addField method ID, zero until the first AddField call.
            /// </summary>
            IntPtr id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_;
            /// <summary>
            /// Same call sequence as AddDirectory, using the addField name and a signature that
            /// takes a TiffField and returns boolean.
            /// </summary>
            public unsafe bool AddField (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
            {
                if (id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
                    id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "addField", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_, __args);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for the readImageData callback. Its delegate type carries only the
            /// environment and receiver because the Java method takes no arguments.
            /// </summary>
            static Delegate cb_readImageData;
#pragma warning disable 0169
            /// <summary>
            /// Created on first request and kept alive in the static field, as with the other
            /// handlers.
            /// </summary>
            static Delegate GetReadImageDataHandler ()
            {
                if (cb_readImageData == null)
                    cb_readImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReadImageData);
                return cb_readImageData;
            }

            /// <summary>
            /// Nothing needs converting beyond the receiver, so the interface result is returned
            /// directly.
            /// </summary>
            static bool n_ReadImageData (IntPtr jnienv, IntPtr native__this)
            {
                TiffReader.IListener __this = global::Java.Lang.Object.GetObject<TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.ReadImageData ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cache of the readImageData method ID, zero until first use.
            /// </summary>
            IntPtr id_readImageData;
            /// <summary>
            /// With no arguments there is no JValue array, so this call uses the argument-less
            /// CallBooleanMethod overload and the method needs no unsafe modifier.
            /// </summary>
            public bool ReadImageData ()
            {
                if (id_readImageData == IntPtr.Zero)
                    id_readImageData = JNIEnv.GetMethodID (class_ref, "readImageData", "()Z");
                return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_readImageData);
            }

            /// <summary>
            /// Cached delegate for the readOffsetDirectories callback, built the same way as the
            /// readImageData one.
            /// </summary>
            static Delegate cb_readOffsetDirectories;
#pragma warning disable 0169
            static Delegate GetReadOffsetDirectoriesHandler ()
            {
                if (cb_readOffsetDirectories == null)
                    cb_readOffsetDirectories = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReadOffsetDirectories);
                return cb_readOffsetDirectories;
            }

            /// <summary>
            /// Recovers the managed receiver without taking ownership of its handle and returns its
            /// ReadOffsetDirectories result.
            /// </summary>
            static bool n_ReadOffsetDirectories (IntPtr jnienv, IntPtr native__this)
            {
                TiffReader.IListener __this = global::Java.Lang.Object.GetObject<TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.ReadOffsetDirectories ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cache of the readOffsetDirectories method ID, zero until first use.
            /// </summary>
            IntPtr id_readOffsetDirectories;
            /// <summary>
            /// Same shape as ReadImageData, but resolves readOffsetDirectories with the ()Z
            /// signature, meaning no arguments and a boolean result.
            /// </summary>
            public bool ReadOffsetDirectories ()
            {
                if (id_readOffsetDirectories == IntPtr.Zero)
                    id_readOffsetDirectories = JNIEnv.GetMethodID (class_ref, "readOffsetDirectories", "()Z");
                return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_readOffsetDirectories);
            }

            /// <summary>
            /// Cached delegate for the setTiffHeader callback, with the same create-once lifetime
            /// as the other handlers.
            /// </summary>
            static Delegate cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_;
#pragma warning disable 0169
            static Delegate GetSetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_Handler ()
            {
                if (cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ == null)
                    cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_);
                return cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_;
            }

            /// <summary>
            /// Mirrors the other single-argument callbacks, but resolves the argument as a
            /// TiffHeader. A zero handle for it yields null.
            /// </summary>
            static bool n_SetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                TiffReader.IListener __this = global::Java.Lang.Object.GetObject<TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.TiffHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.SetTiffHeader (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance slot for the JNI method ID of setTiffHeader. It follows the same
            /// convention as the other id_ fields, where zero means not yet looked up.
            /// </summary>
            IntPtr id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_;
        }
    }
}
