/*
 * Exposes Java-side TIFF tag descriptors and a Java image-data element type to C# through JNI.
 * Each static property in InterfaceConsts reads one static field of the Java TiffDirectory class,
 * using a key made of the field name and its type signature, and wraps the reference it gets back
 * as a managed TagInfo. Every read therefore crosses into the Java runtime, and no tag value is
 * kept in a C# field. ImageDataElement is a managed peer for a nested Java class. Its public
 * constructor creates the Java object from an enclosing directory, an offset and a length, and
 * GetElementDescription forwards to the Java method of the same name. The _members peer tables
 * supply the class and member lookups that each of these calls goes through.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
		public static partial class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_NUMBER_OF_INKS']"
			[Register ("TIFF_TAG_NUMBER_OF_INKS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNumberOfInks {
				// Getter only, with no setter, so C# can read this value but never assign it. Each
				// get does a fresh JNI static-field read instead of returning a value stored in
				// managed code.
				get {
					// The key is the Java field name, a dot, and then the field's JNI type
					// descriptor. Both halves must match the Java declaration exactly, or the
					// field lookup fails at run time.
					const string __id = "TIFF_TAG_NUMBER_OF_INKS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					// GetObjectValue returns a local JNI reference to whatever object the Java
					// field holds at this moment. A null field gives a reference whose Handle is
					// IntPtr.Zero.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference to GetObject, which wraps it as a
					// TagInfo and releases the local ref itself, so this getter never has to
					// delete it. A zero handle yields null instead of a wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_ORIENTATION']"
			[Register ("TIFF_TAG_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagOrientation {
				// Same read-and-wrap path as TiffTagNumberOfInks, keyed on the Java field
				// TIFF_TAG_ORIENTATION. A null Java field comes back as null.
				get {
					const string __id = "TIFF_TAG_ORIENTATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_PAGE_NAME']"
			[Register ("TIFF_TAG_PAGE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageName {
				// Reads TIFF_TAG_PAGE_NAME through the same static-field lookup. The getter keeps
				// no copy, so every access repeats the JNI call.
				get {
					const string __id = "TIFF_TAG_PAGE_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_PAGE_NUMBER']"
			[Register ("TIFF_TAG_PAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageNumber {
				// Field key TIFF_TAG_PAGE_NUMBER with the TagInfo descriptor. The descriptor half
				// must stay in step with the Java field type.
				get {
					const string __id = "TIFF_TAG_PAGE_NUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_PHOTOMETRIC_INTERPRETATION']"
			[Register ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPhotometricInterpretation {
				// Same pattern for TIFF_TAG_PHOTOMETRIC_INTERPRETATION. Ownership of the local
				// reference passes to GetObject.
				get {
					const string __id = "TIFF_TAG_PHOTOMETRIC_INTERPRETATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_PLANAR_CONFIGURATION']"
			[Register ("TIFF_TAG_PLANAR_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPlanarConfiguration {
				// Reads TIFF_TAG_PLANAR_CONFIGURATION. A mismatch between this key and the Java
				// field surfaces only when the property is first read.
				get {
					const string __id = "TIFF_TAG_PLANAR_CONFIGURATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_PREDICTOR']"
			[Register ("TIFF_TAG_PREDICTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
				// Looks up TIFF_TAG_PREDICTOR on each get and wraps the result as TagInfo.
				get {
					const string __id = "TIFF_TAG_PREDICTOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_PRIMARY_CHROMATICITIES']"
			[Register ("TIFF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
				// Same lookup for TIFF_TAG_PRIMARY_CHROMATICITIES. Callers that read it in a loop
				// can hold the returned wrapper themselves.
				get {
					const string __id = "TIFF_TAG_PRIMARY_CHROMATICITIES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_REFERENCE_BLACK_WHITE']"
			[Register ("TIFF_TAG_REFERENCE_BLACK_WHITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
				// Reads TIFF_TAG_REFERENCE_BLACK_WHITE via the shared static-field table.
				get {
					const string __id = "TIFF_TAG_REFERENCE_BLACK_WHITE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_RESOLUTION_UNIT']"
			[Register ("TIFF_TAG_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
				// Key TIFF_TAG_RESOLUTION_UNIT. The result is null if the Java field is null.
				get {
					const string __id = "TIFF_TAG_RESOLUTION_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_ROWS_PER_STRIP']"
			[Register ("TIFF_TAG_ROWS_PER_STRIP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
				// Same read-and-wrap path for TIFF_TAG_ROWS_PER_STRIP.
				get {
					const string __id = "TIFF_TAG_ROWS_PER_STRIP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_SAMPLES_PER_PIXEL']"
			[Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
				// Reads TIFF_TAG_SAMPLES_PER_PIXEL. The local reference is released inside
				// GetObject, not here.
				get {
					const string __id = "TIFF_TAG_SAMPLES_PER_PIXEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_SAMPLE_FORMAT']"
			[Register ("TIFF_TAG_SAMPLE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
				// Looks up TIFF_TAG_SAMPLE_FORMAT. Note that the C# property name drops the
				// underscores that the Java field name keeps.
				get {
					const string __id = "TIFF_TAG_SAMPLE_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_SMAX_SAMPLE_VALUE']"
			[Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
				// Reads TIFF_TAG_SMAX_SAMPLE_VALUE with the same name-plus-descriptor key format.
				get {
					const string __id = "TIFF_TAG_SMAX_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_SMIN_SAMPLE_VALUE']"
			[Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
				// Same pattern for TIFF_TAG_SMIN_SAMPLE_VALUE.
				get {
					const string __id = "TIFF_TAG_SMIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_SOFTWARE']"
			[Register ("TIFF_TAG_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
				// Reads TIFF_TAG_SOFTWARE on every access, with no managed-side storage.
				get {
					const string __id = "TIFF_TAG_SOFTWARE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_STRIP_BYTE_COUNTS']"
			[Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
				// Key TIFF_TAG_STRIP_BYTE_COUNTS, returned wrapped as TagInfo.
				get {
					const string __id = "TIFF_TAG_STRIP_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_STRIP_OFFSETS']"
			[Register ("TIFF_TAG_STRIP_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
				// Same lookup for TIFF_TAG_STRIP_OFFSETS.
				get {
					const string __id = "TIFF_TAG_STRIP_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_SUBFILE_TYPE']"
			[Register ("TIFF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
				// Reads TIFF_TAG_SUBFILE_TYPE via GetObjectValue and then GetObject.
				get {
					const string __id = "TIFF_TAG_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_T4_OPTIONS']"
			[Register ("TIFF_TAG_T4_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
				// Field key TIFF_TAG_T4_OPTIONS. The digit stays in the key exactly as in the Java
				// name.
				get {
					const string __id = "TIFF_TAG_T4_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_T6_OPTIONS']"
			[Register ("TIFF_TAG_T6_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
				// Same read-and-wrap path for TIFF_TAG_T6_OPTIONS.
				get {
					const string __id = "TIFF_TAG_T6_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_TARGET_PRINTER']"
			[Register ("TIFF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
				// Reads TIFF_TAG_TARGET_PRINTER from the Java class.
				get {
					const string __id = "TIFF_TAG_TARGET_PRINTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_THRESHHOLDING']"
			[Register ("TIFF_TAG_THRESHHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
				// The key uses the Java spelling TIFF_TAG_THRESHHOLDING, which must match the Java
				// field character for character.
				get {
					const string __id = "TIFF_TAG_THRESHHOLDING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_TILE_BYTE_COUNTS']"
			[Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
				// Looks up TIFF_TAG_TILE_BYTE_COUNTS on each get.
				get {
					const string __id = "TIFF_TAG_TILE_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_TILE_LENGTH']"
			[Register ("TIFF_TAG_TILE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
				// Same pattern for TIFF_TAG_TILE_LENGTH.
				get {
					const string __id = "TIFF_TAG_TILE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_TILE_OFFSETS']"
			[Register ("TIFF_TAG_TILE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
				// Reads TIFF_TAG_TILE_OFFSETS and hands the reference to GetObject.
				get {
					const string __id = "TIFF_TAG_TILE_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_TILE_WIDTH']"
			[Register ("TIFF_TAG_TILE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
				// Key TIFF_TAG_TILE_WIDTH. The result is null if the Java field holds null.
				get {
					const string __id = "TIFF_TAG_TILE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_TRANSFER_FUNCTION']"
			[Register ("TIFF_TAG_TRANSFER_FUNCTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
				// Reads TIFF_TAG_TRANSFER_FUNCTION through the shared static-field table.
				get {
					const string __id = "TIFF_TAG_TRANSFER_FUNCTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_TRANSFER_RANGE']"
			[Register ("TIFF_TAG_TRANSFER_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
				// Same lookup for TIFF_TAG_TRANSFER_RANGE.
				get {
					const string __id = "TIFF_TAG_TRANSFER_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_UNKNOWN']"
			[Register ("TIFF_TAG_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
				// Reads the Java field TIFF_TAG_UNKNOWN, which is exposed like any other TagInfo
				// constant.
				get {
					const string __id = "TIFF_TAG_UNKNOWN.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_WHITE_POINT']"
			[Register ("TIFF_TAG_WHITE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
				// Same read-and-wrap path for TIFF_TAG_WHITE_POINT.
				get {
					const string __id = "TIFF_TAG_WHITE_POINT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_XMP']"
			[Register ("TIFF_TAG_XMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
				// Looks up TIFF_TAG_XMP on each access.
				get {
					const string __id = "TIFF_TAG_XMP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_XPOSITION']"
			[Register ("TIFF_TAG_XPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
				// Reads TIFF_TAG_XPOSITION. The C# name keeps the single-word casing of the Java
				// name.
				get {
					const string __id = "TIFF_TAG_XPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_XRESOLUTION']"
			[Register ("TIFF_TAG_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
				// Same pattern for TIFF_TAG_XRESOLUTION.
				get {
					const string __id = "TIFF_TAG_XRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_YCBCR_COEFFICIENTS']"
			[Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
				// Reads TIFF_TAG_YCBCR_COEFFICIENTS via the name-plus-descriptor key.
				get {
					const string __id = "TIFF_TAG_YCBCR_COEFFICIENTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_YCBCR_POSITIONING']"
			[Register ("TIFF_TAG_YCBCR_POSITIONING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
				// Same lookup for TIFF_TAG_YCBCR_POSITIONING.
				get {
					const string __id = "TIFF_TAG_YCBCR_POSITIONING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_YCBCR_SUB_SAMPLING']"
			[Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
				// Reads TIFF_TAG_YCBCR_SUB_SAMPLING and wraps it as TagInfo.
				get {
					const string __id = "TIFF_TAG_YCBCR_SUB_SAMPLING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_YPOSITION']"
			[Register ("TIFF_TAG_YPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
				// Same read-and-wrap path for TIFF_TAG_YPOSITION.
				get {
					const string __id = "TIFF_TAG_YPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='TIFF_TAG_YRESOLUTION']"
			[Register ("TIFF_TAG_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
				// Reads TIFF_TAG_YRESOLUTION, the last of these constants. Like the others, it
				// returns null for a null Java field.
				get {
					const string __id = "TIFF_TAG_YRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/class[@name='TiffDirectory.ImageDataElement']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffDirectory$ImageDataElement", DoNotGenerateAcw=true)]
		public sealed partial class ImageDataElement : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {

			/// <summary>
			/// Raw JNI class handle for the nested Java class, taken from _members. The peer type
			/// in _members owns it, so callers borrow it rather than release it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns this class's own member table, so calls made through base-class helpers
			/// resolve against TiffDirectory$ImageDataElement and not against the TiffElement
			/// parent.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports this binding's Java class handle to the Java.Lang.Object base. It comes from
			/// the same _members entry as class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass: the type that _members was built with,
			/// typeof(ImageDataElement).
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object without creating a new one. The transfer argument
			/// tells the base class whether to take over, copy or leave the given reference.
			/// </summary>
			internal ImageDataElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/class[@name='TiffDirectory.ImageDataElement']/constructor[@name='TiffDirectory.ImageDataElement' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffDirectory'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;II)V", "")]
			public unsafe ImageDataElement (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __self, int offset, int length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor descriptor from the enclosing type's JNI name. Because
				// this class is sealed, GetType().DeclaringType is TiffDirectory, and the result
				// has to equal the descriptor in the Register attribute above. A Java inner-class
				// constructor takes the enclosing instance as its first argument, which is why an
				// object parameter comes before the two ints.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";II)V";
				// The base call passes IntPtr.Zero, so Handle is non-zero only if this peer is
				// already attached to a Java object. In that case the constructor returns early
				// rather than creating a second Java instance.
				if (!Handle.Equals (IntPtr.Zero))
					return;

				try {
					// Three JNI argument slots on the stack, in Java parameter order: enclosing
					// directory, offset, length. Stackalloc memory lasts until the method returns,
					// which covers both create calls below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null __self is sent to Java as null. The Java constructor decides what
					// that means.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (offset);
					__args [2] = new JniArgumentValue (length);
					// StartCreateInstance returns a local reference to the new Java object for
					// this runtime type. It must be paired with FinishCreateInstance below, using
					// the same signature and arguments and in this order.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// This peer takes ownership of the local reference. That has to happen before
					// FinishCreateInstance, which is given this object and works through its
					// handle.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the managed directory wrapper reachable until both JNI calls finish.
					// Its raw handle was copied into __args, and without this the wrapper could be
					// collected and its reference released while Java still reads it.
					global::System.GC.KeepAlive (__self);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/class[@name='TiffDirectory.ImageDataElement']/method[@name='getElementDescription' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getElementDescription", "(Z)Ljava/lang/String;", "")]
			public unsafe override string GetElementDescription (bool verbose)
			{
				// The key is the Java method name, a dot and its descriptor: one boolean in, a
				// String out.
				const string __id = "getElementDescription.(Z)Ljava/lang/String;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The flag is passed through unchanged as a JNI boolean.
					__args [0] = new JniArgumentValue (verbose);
					// Dispatches virtually on the Java object, so the method body that runs is
					// whatever the Java class of this instance provides. The result is a local
					// reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// GetString converts the Java string to a managed string and, because of
					// TransferLocalRef, frees the local reference. A Java null comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The JNI name joins the outer and nested Java class names with $, and pairing it with
			/// typeof(ImageDataElement) ties this table to this managed type. As a static readonly
			/// initializer, it is set before any member above reads it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffDirectory$ImageDataElement", typeof (ImageDataElement));
		}
	}
}
