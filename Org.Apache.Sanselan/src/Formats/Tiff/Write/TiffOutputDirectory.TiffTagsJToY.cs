/*
 * Exposes a set of Java static fields, each holding a TagInfo object, as read-only C# properties
 * on TiffOutputDirectory.InterfaceConsts, running alphabetically from TIFF_TAG_JPEG_QTABLES to
 * TIFF_TAG_YRESOLUTION. Every getter takes the same path. It passes a key of the form
 * NAME.JNI-signature to _members.StaticFields.GetObjectValue, reads the Handle of the returned
 * reference, and hands it to Java.Lang.Object.GetObject, which yields a managed TagInfo. Nothing
 * is cached on the C# side, so each read crosses JNI again, and the getters can be called in any
 * order. The Register attribute on each property names the same Java field as its key.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']"
	public sealed partial class TiffOutputDirectory : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_JPEG_QTABLES']"
			[Register ("TIFF_TAG_JPEG_QTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegQtables {
				// The getter has no backing field, so every read performs a fresh JNI static-field
				// lookup. Code that reads it many times, for example in a loop, can keep the
				// result in a local.
				get {
					// The key joins the field name and its JNI type signature with a dot. The
					// L...; signature names the Java class TagInfo and must match the field's
					// declared type, or the lookup fails at run time.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_QTABLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_JPEG_RESTART_INTERVAL']"
			[Register ("TIFF_TAG_JPEG_RESTART_INTERVAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegRestartInterval {
				get {
					// TransferLocalRef hands the local JNI reference from GetObjectValue to
					// GetObject, which takes over releasing it. The reference must not be used or
					// deleted again after this call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_RESTART_INTERVAL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_MAKE']"
			[Register ("TIFF_TAG_MAKE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMake {
				get {
					// If the Java field holds null, the reference's Handle is zero and GetObject
					// returns null instead of a wrapper. Callers should check the result before
					// dereferencing it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MAKE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_MAX_SAMPLE_VALUE']"
			[Register ("TIFF_TAG_MAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMaxSampleValue {
				// This is a plain read with no side effects on the C# side beyond the wrapper
				// GetObject may create.
				get {
					// Apart from the Register name, the string key is the only link to the Java
					// field. A typo here still compiles and shows up only when the property is
					// first read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MAX_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_MIN_SAMPLE_VALUE']"
			[Register ("TIFF_TAG_MIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
				get {
					// GetObject is generic over TagInfo, so the wrapper comes back already typed,
					// and call sites need no cast.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_MODEL']"
			[Register ("TIFF_TAG_MODEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagModel {
				get {
					// GetObjectValue must run first because its returned reference supplies the
					// Handle that GetObject wraps. The expression is evaluated inside out, which
					// keeps that order.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MODEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_NEW_SUBFILE_TYPE']"
			[Register ("TIFF_TAG_NEW_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNewSubfileType {
				get {
					// Because nothing is stored, a new value assigned to this static field on the
					// Java side is seen on the next read. No managed invalidation step exists or
					// is needed.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_NEW_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_NUMBER_OF_INKS']"
			[Register ("TIFF_TAG_NUMBER_OF_INKS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNumberOfInks {
				get {
					// The Register attribute and the name before the dot in this key both spell
					// TIFF_TAG_NUMBER_OF_INKS. Renaming the C# property only affects C# callers,
					// but changing either string breaks the binding to the Java field.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_NUMBER_OF_INKS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_ORIENTATION']"
			[Register ("TIFF_TAG_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagOrientation {
				// The property is static on a static nested class, so it can be read without any
				// TiffOutputDirectory instance.
				get {
					// The lookup depends on no instance or object state, only on the field name in
					// the key and the signature of the TagInfo type.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_ORIENTATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_PAGE_NAME']"
			[Register ("TIFF_TAG_PAGE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageName {
				get {
					// TransferLocalRef matches what GetObjectValue returns, which is a local
					// reference. This option tells GetObject to release that reference once it has
					// built or found the managed wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PAGE_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_PAGE_NUMBER']"
			[Register ("TIFF_TAG_PAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageNumber {
				get {
					// Any exception raised while reading the Java field propagates out of this
					// getter unchanged. The property adds no try/catch and no fallback value.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PAGE_NUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_PHOTOMETRIC_INTERPRETATION']"
			[Register ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPhotometricInterpretation {
				get {
					// The signature part of the key uses slashes, as JNI class names do, not the
					// dots of Java source. The single dot before it separates the field name from
					// the signature.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_PLANAR_CONFIGURATION']"
			[Register ("TIFF_TAG_PLANAR_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPlanarConfiguration {
				get {
					// Every getter in this file differs only in the field name inside the key and
					// in the Register string. To add another field, copy one getter and change
					// both strings together.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PLANAR_CONFIGURATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_PREDICTOR']"
			[Register ("TIFF_TAG_PREDICTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
				get {
					// This getter does not guarantee that two reads return the same C# instance;
					// whether they do is decided by GetObject.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PREDICTOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_PRIMARY_CHROMATICITIES']"
			[Register ("TIFF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
				get {
					// The binding exposes no setter, so the Java static field can't be assigned
					// through this property.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PRIMARY_CHROMATICITIES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_REFERENCE_BLACK_WHITE']"
			[Register ("TIFF_TAG_REFERENCE_BLACK_WHITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
				get {
					// Handle is read off the reference at once and passed on without being stored.
					// Ownership of the reference therefore rests with GetObject alone.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_REFERENCE_BLACK_WHITE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_RESOLUTION_UNIT']"
			[Register ("TIFF_TAG_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
				get {
					// Under TIFF, ResolutionUnit works with XResolution and YResolution, which
					// appear further down. Here the three are read independently, each with its
					// own JNI lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_RESOLUTION_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_ROWS_PER_STRIP']"
			[Register ("TIFF_TAG_ROWS_PER_STRIP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
				get {
					// Under TIFF, RowsPerStrip, StripOffsets and StripByteCounts together describe
					// the strip layout. This code only retrieves their TagInfo objects and places
					// no constraint on how they are combined.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_ROWS_PER_STRIP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_SAMPLES_PER_PIXEL']"
			[Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
				get {
					// The generic argument must be a type the Java object can be wrapped as.
					// Changing it to an unrelated binding type would still compile but fail when
					// the wrapper is created.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SAMPLES_PER_PIXEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_SAMPLE_FORMAT']"
			[Register ("TIFF_TAG_SAMPLE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
				get {
					// Each read costs one static field access plus a wrapper lookup or creation.
					// When building many output fields, fetch the TagInfo once and reuse it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SAMPLE_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_SMAX_SAMPLE_VALUE']"
			[Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
				get {
					// The name before the dot is copied verbatim from the Java field and must
					// match it character for character, underscores included.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SMAX_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_SMIN_SAMPLE_VALUE']"
			[Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
				get {
					// The signature after the dot is the same in every key here because every
					// field shown has the TagInfo type. Only the name before it changes from
					// getter to getter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SMIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_SOFTWARE']"
			[Register ("TIFF_TAG_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
				get {
					// The field access itself is delegated to _members.StaticFields. This getter
					// only supplies the key and turns the returned reference into a TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SOFTWARE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_STRIP_BYTE_COUNTS']"
			[Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
				get {
					// Properties are listed in alphabetical order of their Java names. The order
					// has no effect on behavior, since each getter is independent.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_STRIP_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_STRIP_OFFSETS']"
			[Register ("TIFF_TAG_STRIP_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
				get {
					// A field that cannot be found, for example after a mismatch between the key
					// and the Java class, raises an exception from GetObjectValue before GetObject
					// is called.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_STRIP_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_SUBFILE_TYPE']"
			[Register ("TIFF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
				get {
					// SubfileType and NewSubfileType are separate Java fields with separate keys,
					// so reading one never touches the other.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_T4_OPTIONS']"
			[Register ("TIFF_TAG_T4_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
				get {
					// T4Options and T6Options differ by one digit in both the Register name and
					// the key. Check edits to either against the other so the two are not swapped.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_T4_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_T6_OPTIONS']"
			[Register ("TIFF_TAG_T6_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
				get {
					// As with T4Options, the lookup yields a TagInfo wrapper, or null if the field
					// is null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_T6_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_TARGET_PRINTER']"
			[Register ("TIFF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
				get {
					// The managed property name plays no part in the lookup. Only the Register
					// string and the key need to match the Java side.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TARGET_PRINTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_THRESHHOLDING']"
			[Register ("TIFF_TAG_THRESHHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
				get {
					// The key spells the field exactly as the Register attribute does. Both must
					// stay in step with the Java field for the lookup to succeed.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_THRESHHOLDING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_TILE_BYTE_COUNTS']"
			[Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
				get {
					// The four tile properties are fetched exactly like the strip ones, each with
					// its own independent JNI read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_TILE_LENGTH']"
			[Register ("TIFF_TAG_TILE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
				get {
					// GetObject receives the raw IntPtr Handle rather than the reference struct.
					// That is why the ownership option has to be stated explicitly here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_TILE_OFFSETS']"
			[Register ("TIFF_TAG_TILE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
				get {
					// Nothing in the getter checks the returned TagInfo. Whatever the Java field
					// holds at the moment of the read is returned as is.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_TILE_WIDTH']"
			[Register ("TIFF_TAG_TILE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
				get {
					// A field holding null passes through GetObject as null without an exception.
					// A field missing from the Java class fails earlier, in the lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_TRANSFER_FUNCTION']"
			[Register ("TIFF_TAG_TRANSFER_FUNCTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
				get {
					// TransferFunction and TransferRange are distinct fields with similar names.
					// Take care to match the right key when editing either.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TRANSFER_FUNCTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_TRANSFER_RANGE']"
			[Register ("TIFF_TAG_TRANSFER_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
				get {
					// This lookup is independent of TransferFunction even though the names share a
					// prefix.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TRANSFER_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_UNKNOWN']"
			[Register ("TIFF_TAG_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
				get {
					// This field is fetched exactly like the others, through the same key format
					// and the same ownership transfer.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_UNKNOWN.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_WHITE_POINT']"
			[Register ("TIFF_TAG_WHITE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
				get {
					// Returns the wrapper for TIFF_TAG_WHITE_POINT, or null if that Java field is
					// null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_WHITE_POINT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_XMP']"
			[Register ("TIFF_TAG_XMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
				get {
					// The XMP tag's TagInfo comes through the same path as the TIFF baseline tags.
					// The getter makes no distinction between kinds of tag.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XMP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_XPOSITION']"
			[Register ("TIFF_TAG_XPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
				get {
					// XPosition and YPosition are separate fields, each read on demand with no
					// shared state between them.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_XRESOLUTION']"
			[Register ("TIFF_TAG_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
				get {
					// XResolution is read on its own. Nothing here ties its retrieval to
					// ResolutionUnit or YResolution.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_YCBCR_COEFFICIENTS']"
			[Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
				get {
					// The three YCbCr properties follow one after another. Each key must keep its
					// own suffix, COEFFICIENTS, POSITIONING or SUB_SAMPLING.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_COEFFICIENTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_YCBCR_POSITIONING']"
			[Register ("TIFF_TAG_YCBCR_POSITIONING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
				get {
					// Same pattern as the neighbouring YCbCr getters: a fresh lookup, then
					// ownership of the local reference passes to GetObject.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_POSITIONING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_YCBCR_SUB_SAMPLING']"
			[Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
				get {
					// Note the underscore between SUB and SAMPLING in the Java name. The key must
					// reproduce it exactly.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_SUB_SAMPLING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_YPOSITION']"
			[Register ("TIFF_TAG_YPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
				get {
					// Returns the wrapper for TIFF_TAG_YPOSITION, or null if that Java field is
					// null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_TAG_YRESOLUTION']"
			[Register ("TIFF_TAG_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
				get {
					// This is the last property in the alphabetical run and follows the same rules
					// as the others: no cache, ownership of the reference transferred to
					// GetObject, and null when the field is null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
