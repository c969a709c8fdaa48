/*
 * Exposes Java static TagInfo fields to C# as read-only properties, grouped in the nested
 * InterfaceConsts class of TiffOutputSet. Every getter follows one path. It asks _members for the
 * static field whose name and JNI type descriptor are spelled out in a string. It then takes the
 * raw handle of the returned reference and wraps it as a managed TagInfo with GetObject, handing
 * over ownership of the local reference. Nothing is cached, so each read goes into Java again, and
 * no getter depends on another or on any call order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']"
public sealed partial class TiffOutputSet : global::Java.Lang.Object {

	public static partial class InterfaceConsts {

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_MIN_SAMPLE_VALUE']"
		[Register ("TIFF_TAG_MIN_SAMPLE_VALUE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
			// Each read performs a fresh JNI static-field lookup and nothing is cached here, so a
			// caller reading this in a loop should copy the result to a local first.
			get {
				// The string joins the Java field name and its JNI type descriptor with a dot;
				// both halves must match the Java class exactly, or the lookup fails when the
				// getter runs.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_MODEL']"
		[Register ("TIFF_TAG_MODEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagModel {
			// TransferLocalRef hands the local JNI reference to the new wrapper, which becomes
			// responsible for releasing it; the handle must not be reused or deleted after this
			// call.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MODEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_NEW_SUBFILE_TYPE']"
		[Register ("TIFF_TAG_NEW_SUBFILE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNewSubfileType {
			// If the Java static field holds null, its handle is zero and GetObject returns null,
			// so callers should check the result before using it.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_NEW_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_NUMBER_OF_INKS']"
		[Register ("TIFF_TAG_NUMBER_OF_INKS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNumberOfInks {
			// The field name is checked only at run time: a typo in the string still compiles and
			// surfaces as a failure on the first read of this property.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_NUMBER_OF_INKS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_ORIENTATION']"
		[Register ("TIFF_TAG_ORIENTATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagOrientation {
			// The Register attribute above carries the same Java name as the string's prefix; if
			// one is changed, change the other so both keep naming TIFF_TAG_ORIENTATION.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_ORIENTATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_PAGE_NAME']"
		[Register ("TIFF_TAG_PAGE_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageName {
			// No instance of TiffOutputSet is needed: this static getter in a nested class reaches
			// the outer class's _members, which a nested type can use whatever its declared
			// access.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PAGE_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_PAGE_NUMBER']"
		[Register ("TIFF_TAG_PAGE_NUMBER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageNumber {
			// GetObjectValue yields a JNI object reference; .Handle takes its raw pointer, which
			// is the form GetObject accepts to produce the managed wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PAGE_NUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_PHOTOMETRIC_INTERPRETATION']"
		[Register ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPhotometricInterpretation {
			// GetObject<TagInfo> expects the Java object to be usable as a TagInfo, and the
			// descriptor at the end of the string declares the field with exactly that type.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_PLANAR_CONFIGURATION']"
		[Register ("TIFF_TAG_PLANAR_CONFIGURATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPlanarConfiguration {
			// Two reads, for example one before and one after some other call, each go back to
			// Java, so each sees the field's value at the moment it was read.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PLANAR_CONFIGURATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_PREDICTOR']"
		[Register ("TIFF_TAG_PREDICTOR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
			// Like its siblings, this property has only a getter: the managed side can read
			// TIFF_TAG_PREDICTOR but offers no way to assign it.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PREDICTOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_PRIMARY_CHROMATICITIES']"
		[Register ("TIFF_TAG_PRIMARY_CHROMATICITIES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
			// The C# name is the Java constant name in Pascal case, with
			// TIFF_TAG_PRIMARY_CHROMATICITIES becoming TiffTagPrimaryChromaticities; the string,
			// not the property name, decides which field is read.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PRIMARY_CHROMATICITIES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_REFERENCE_BLACK_WHITE']"
		[Register ("TIFF_TAG_REFERENCE_BLACK_WHITE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
			// The wrapper returned here owns the reference taken from the field, so disposing it
			// releases that managed-side reference without changing the Java static field.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_REFERENCE_BLACK_WHITE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_RESOLUTION_UNIT']"
		[Register ("TIFF_TAG_RESOLUTION_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
			// Reading this property calls into the Java VM, so each read costs a JNI round trip;
			// read it once per operation where possible.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_RESOLUTION_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_ROWS_PER_STRIP']"
		[Register ("TIFF_TAG_ROWS_PER_STRIP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
			// Both the name TIFF_TAG_ROWS_PER_STRIP and the TagInfo descriptor are matched against
			// the loaded Java class, so renaming or retyping the Java field breaks this getter at
			// run time.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_ROWS_PER_STRIP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_SAMPLES_PER_PIXEL']"
		[Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
			// Returns null rather than throwing when the static field is unset, because a zero
			// handle converts to a null wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SAMPLES_PER_PIXEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_SAMPLE_FORMAT']"
		[Register ("TIFF_TAG_SAMPLE_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
			// SAMPLE_FORMAT here and SAMPLES_PER_PIXEL above are different names, and each string
			// selects exactly one Java field, so the two strings must not be swapped.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SAMPLE_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_SMAX_SAMPLE_VALUE']"
		[Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
			// The name part TIFF_TAG_SMAX_SAMPLE_VALUE is distinct from TIFF_TAG_MIN_SAMPLE_VALUE,
			// which TiffTagMinSampleValue reads; the getters are independent and can be read in
			// any order.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SMAX_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_SMIN_SAMPLE_VALUE']"
		[Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
			// Nothing here catches errors, so a failed lookup propagates straight out of this
			// getter to the caller.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SMIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_SOFTWARE']"
		[Register ("TIFF_TAG_SOFTWARE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
			// The descriptor after the dot starts with L and ends with a semicolon, the JNI form
			// for an object type; dropping either character breaks the lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SOFTWARE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_STRIP_BYTE_COUNTS']"
		[Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
			// Reads go through _members.StaticFields rather than an instance, which is why the
			// property is static and can be read without constructing a TiffOutputSet.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_STRIP_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_STRIP_OFFSETS']"
		[Register ("TIFF_TAG_STRIP_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
			// Because of TransferLocalRef, the temporary local reference is released through the
			// wrapper, so repeated reads do not pile up local references in the calling frame.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_STRIP_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_SUBFILE_TYPE']"
		[Register ("TIFF_TAG_SUBFILE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
			// SUBFILE_TYPE and NEW_SUBFILE_TYPE are separate strings naming separate Java fields;
			// this getter reads only the one its own string spells.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_T4_OPTIONS']"
		[Register ("TIFF_TAG_T4_OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
			// The digit in TIFF_TAG_T4_OPTIONS is part of both the Java field name and the C# name
			// TiffTagT4Options, and the string must keep it in place.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_T4_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_T6_OPTIONS']"
		[Register ("TIFF_TAG_T6_OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
			// This uses the same lookup-and-wrap pattern as TiffTagT4Options, differing only in
			// the field name, so any change to the shared pattern should be made to every getter
			// alike.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_T6_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_TARGET_PRINTER']"
		[Register ("TIFF_TAG_TARGET_PRINTER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
			// The result is whatever TagInfo object the Java static field refers to at the moment
			// of the call; this getter reads no image data.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TARGET_PRINTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_THRESHHOLDING']"
		[Register ("TIFF_TAG_THRESHHOLDING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
			// The string must keep the Java spelling THRESHHOLDING letter for letter, since lookup
			// is by exact name; the C# name TiffTagThreshholding follows the same spelling.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_THRESHHOLDING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_TILE_BYTE_COUNTS']"
		[Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
			// TILE_BYTE_COUNTS and STRIP_BYTE_COUNTS are read by separate getters with separate
			// strings, and neither getter depends on the other having been read.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_TILE_LENGTH']"
		[Register ("TIFF_TAG_TILE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
			// Each access creates its own managed reference through GetObject; holding the result
			// keeps that reference alive until the wrapper is disposed or collected.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_TILE_OFFSETS']"
		[Register ("TIFF_TAG_TILE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
			// Like every getter here, this one checks no arguments and changes nothing on the Java
			// side; it only reads the static field TIFF_TAG_TILE_OFFSETS.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_TILE_WIDTH']"
		[Register ("TIFF_TAG_TILE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
			// The Java field type is given only by the descriptor text; if that text names a class
			// other than TagInfo, the lookup fails even when the field name is right.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_TRANSFER_FUNCTION']"
		[Register ("TIFF_TAG_TRANSFER_FUNCTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
			// A null result means the Java field itself is null; a field that cannot be found does
			// not come back as null.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TRANSFER_FUNCTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_TRANSFER_RANGE']"
		[Register ("TIFF_TAG_TRANSFER_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
			// TRANSFER_RANGE and TRANSFER_FUNCTION share a prefix but are matched as whole names,
			// so each string picks out only its own field.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TRANSFER_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_UNKNOWN']"
		[Register ("TIFF_TAG_UNKNOWN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
			// The getter treats TIFF_TAG_UNKNOWN like any other name; what the field holds is
			// decided entirely on the Java side, and it is wrapped the same way.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_UNKNOWN.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_WHITE_POINT']"
		[Register ("TIFF_TAG_WHITE_POINT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
			// Because nothing is stored in managed state, this property reflects the Java field as
			// it stands when read, and there is no refresh step to call.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_WHITE_POINT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_XMP']"
		[Register ("TIFF_TAG_XMP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
			// TiffTagXmp is read through the same static-field path as the others; in the C# name,
			// every letter of XMP after the first is lowercase.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XMP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_XPOSITION']"
		[Register ("TIFF_TAG_XPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
			// XPOSITION and XRESOLUTION differ only after the X; when editing neighbouring
			// getters, keep each string matched to its own property.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_XRESOLUTION']"
		[Register ("TIFF_TAG_XRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
			// Example: reading TiffTagXresolution looks up TIFF_TAG_XRESOLUTION with type TagInfo,
			// takes its reference, and returns the wrapped TagInfo, or null if the field is null.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_YCBCR_COEFFICIENTS']"
		[Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
			// YCBCR in the Java name becomes Ycbcr in the C# name; the lookup uses only the
			// string, so the C# spelling has no effect on which field is read.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_COEFFICIENTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_YCBCR_POSITIONING']"
		[Register ("TIFF_TAG_YCBCR_POSITIONING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
			// Reads are independent of one another, so this can be called before or after the
			// other YCBCR getters without changing its result.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_POSITIONING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_YCBCR_SUB_SAMPLING']"
		[Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
			// Like every other getter, the string ends with the TagInfo descriptor; only
			// TIFF_TAG_YCBCR_SUB_SAMPLING before the dot identifies this field.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_SUB_SAMPLING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_YPOSITION']"
		[Register ("TIFF_TAG_YPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
			// The name pairs with TiffTagXposition, and the two strings differ only in the first
			// letter after TIFF_TAG_, so a one-character edit would switch fields.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/interface[@name='TIFF_TAG_YRESOLUTION']"
		[Register ("TIFF_TAG_YRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
			// The same rules hold for this last getter: exact-name lookup at run time, a null
			// result for a null field, and ownership of the reference passed to the wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
}
