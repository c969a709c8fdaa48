/*
 * Exposes TIFF tag descriptors, held as static fields of a Java class, to C# as read-only static
 * TagInfo properties. Each property passes its Java field name to GetTagField. GetTagField asks
 * the shared _members peer table for that field's object value and wraps the returned reference as
 * a managed TagInfo. Nothing is cached here, so every property read performs a new JNI static
 * field lookup. The class is abstract, so callers reach the tags through these static members
 * rather than through instances.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
    public abstract partial class TiffConstants : Java.Lang.Object
    {
        /// <summary>
        /// Binds to the Java class by its JNI name. GetTagField relies on this table for every
        /// static field read, so the class name string must match the Java type exactly or no field
        /// can be found.
        /// </summary>
        static Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("org/apache/sanselan/formats/tiff/constants/TiffConstants", typeof(TiffConstants));

        /// <summary>
        /// Builds the JNI field key as the field name, a dot, then the type signature. For example,
        /// TIFF_TAG_XMP becomes TIFF_TAG_XMP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;.
        /// The read returns a local reference, and TransferLocalRef hands ownership of it to
        /// GetObject, which releases it after wrapping. This way no local reference stays open
        /// after each call.
        /// </summary>
        static TagInfo GetTagField(string fieldName) =>
            Java.Lang.Object.GetObject<TagInfo>(_members.StaticFields.GetObjectValue(fieldName + ".Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Each property pairs a Register attribute naming the Java field with the same string
        /// passed to GetTagField. Keep the two identical, since only the string argument drives the
        /// actual lookup.
        /// </summary>
        [Register("TIFF_TAG_ORIENTATION")]
        public static TagInfo TiffTagOrientation => GetTagField("TIFF_TAG_ORIENTATION");
        [Register("TIFF_TAG_WHITE_POINT")]
        public static TagInfo TiffTagWhitePoint => GetTagField("TIFF_TAG_WHITE_POINT");
        [Register("TIFF_TAG_XMP")]
        public static TagInfo TiffTagXmp => GetTagField("TIFF_TAG_XMP");
        [Register("TIFF_TAG_XPOSITION")]
        public static TagInfo TiffTagXposition => GetTagField("TIFF_TAG_XPOSITION");
        [Register("TIFF_TAG_XRESOLUTION")]
        public static TagInfo TiffTagXresolution => GetTagField("TIFF_TAG_XRESOLUTION");
        [Register("TIFF_TAG_YCBCR_COEFFICIENTS")]
        public static TagInfo TiffTagYcbcrCoefficients => GetTagField("TIFF_TAG_YCBCR_COEFFICIENTS");
        [Register("TIFF_TAG_YCBCR_POSITIONING")]
        public static TagInfo TiffTagYcbcrPositioning => GetTagField("TIFF_TAG_YCBCR_POSITIONING");
        [Register("TIFF_TAG_YCBCR_SUB_SAMPLING")]
        public static TagInfo TiffTagYcbcrSubSampling => GetTagField("TIFF_TAG_YCBCR_SUB_SAMPLING");
        [Register("TIFF_TAG_YPOSITION")]
        public static TagInfo TiffTagYposition => GetTagField("TIFF_TAG_YPOSITION");
        [Register("TIFF_TAG_YRESOLUTION")]
        public static TagInfo TiffTagYresolution => GetTagField("TIFF_TAG_YRESOLUTION");
        [Register("TIFF_TAG_PAGE_NAME")]
        public static TagInfo TiffTagPageName => GetTagField("TIFF_TAG_PAGE_NAME");
        [Register("TIFF_TAG_PAGE_NUMBER")]
        public static TagInfo TiffTagPageNumber => GetTagField("TIFF_TAG_PAGE_NUMBER");
        [Register("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
        public static TagInfo TiffTagPhotometricInterpretation => GetTagField("TIFF_TAG_PHOTOMETRIC_INTERPRETATION");
        [Register("TIFF_TAG_PLANAR_CONFIGURATION")]
        public static TagInfo TiffTagPlanarConfiguration => GetTagField("TIFF_TAG_PLANAR_CONFIGURATION");
        [Register("TIFF_TAG_PREDICTOR")]
        public static TagInfo TiffTagPredictor => GetTagField("TIFF_TAG_PREDICTOR");
        [Register("TIFF_TAG_PRIMARY_CHROMATICITIES")]
        public static TagInfo TiffTagPrimaryChromaticities => GetTagField("TIFF_TAG_PRIMARY_CHROMATICITIES");
        [Register("TIFF_TAG_REFERENCE_BLACK_WHITE")]
        public static TagInfo TiffTagReferenceBlackWhite => GetTagField("TIFF_TAG_REFERENCE_BLACK_WHITE");
        [Register("TIFF_TAG_RESOLUTION_UNIT")]
        public static TagInfo TiffTagResolutionUnit => GetTagField("TIFF_TAG_RESOLUTION_UNIT");
        [Register("TIFF_TAG_ROWS_PER_STRIP")]
        public static TagInfo TiffTagRowsPerStrip => GetTagField("TIFF_TAG_ROWS_PER_STRIP");
        [Register("TIFF_TAG_SAMPLES_PER_PIXEL")]
        public static TagInfo TiffTagSamplesPerPixel => GetTagField("TIFF_TAG_SAMPLES_PER_PIXEL");
        [Register("TIFF_TAG_SAMPLE_FORMAT")]
        public static TagInfo TiffTagSampleFormat => GetTagField("TIFF_TAG_SAMPLE_FORMAT");
        [Register("TIFF_TAG_SMAX_SAMPLE_VALUE")]
        public static TagInfo TiffTagSmaxSampleValue => GetTagField("TIFF_TAG_SMAX_SAMPLE_VALUE");
        [Register("TIFF_TAG_SMIN_SAMPLE_VALUE")]
        public static TagInfo TiffTagSminSampleValue => GetTagField("TIFF_TAG_SMIN_SAMPLE_VALUE");
        [Register("TIFF_TAG_SOFTWARE")]
        public static TagInfo TiffTagSoftware => GetTagField("TIFF_TAG_SOFTWARE");
        [Register("TIFF_TAG_STRIP_BYTE_COUNTS")]
        public static TagInfo TiffTagStripByteCounts => GetTagField("TIFF_TAG_STRIP_BYTE_COUNTS");
        [Register("TIFF_TAG_STRIP_OFFSETS")]
        public static TagInfo TiffTagStripOffsets => GetTagField("TIFF_TAG_STRIP_OFFSETS");
        [Register("TIFF_TAG_SUBFILE_TYPE")]
        public static TagInfo TiffTagSubfileType => GetTagField("TIFF_TAG_SUBFILE_TYPE");
        [Register("TIFF_TAG_T4_OPTIONS")]
        public static TagInfo TiffTagT4Options => GetTagField("TIFF_TAG_T4_OPTIONS");
        [Register("TIFF_TAG_T6_OPTIONS")]
        public static TagInfo TiffTagT6Options => GetTagField("TIFF_TAG_T6_OPTIONS");
        [Register("TIFF_TAG_TARGET_PRINTER")]
        public static TagInfo TiffTagTargetPrinter => GetTagField("TIFF_TAG_TARGET_PRINTER");
        /// <summary>
        /// The Java field name is spelled THRESHHOLDING, and the lookup string must keep that exact
        /// spelling to find the field.
        /// </summary>
        [Register("TIFF_TAG_THRESHHOLDING")]
        public static TagInfo TiffTagThreshholding => GetTagField("TIFF_TAG_THRESHHOLDING");
        [Register("TIFF_TAG_TILE_BYTE_COUNTS")]
        public static TagInfo TiffTagTileByteCounts => GetTagField("TIFF_TAG_TILE_BYTE_COUNTS");
        [Register("TIFF_TAG_TILE_LENGTH")]
        public static TagInfo TiffTagTileLength => GetTagField("TIFF_TAG_TILE_LENGTH");
        [Register("TIFF_TAG_TILE_OFFSETS")]
        public static TagInfo TiffTagTileOffsets => GetTagField("TIFF_TAG_TILE_OFFSETS");
        [Register("TIFF_TAG_TILE_WIDTH")]
        public static TagInfo TiffTagTileWidth => GetTagField("TIFF_TAG_TILE_WIDTH");
        [Register("TIFF_TAG_TRANSFER_FUNCTION")]
        public static TagInfo TiffTagTransferFunction => GetTagField("TIFF_TAG_TRANSFER_FUNCTION");
        [Register("TIFF_TAG_TRANSFER_RANGE")]
        public static TagInfo TiffTagTransferRange => GetTagField("TIFF_TAG_TRANSFER_RANGE");
        /// <summary>
        /// Read the same way as every other tag: the value is whatever the Java field currently
        /// holds, fetched fresh on each access.
        /// </summary>
        [Register("TIFF_TAG_UNKNOWN")]
        public static TagInfo TiffTagUnknown => GetTagField("TIFF_TAG_UNKNOWN");
    }
}
