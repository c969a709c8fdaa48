/*
 * Exposes Java static fields holding TIFF tag descriptors and EXIF directory types as read-only C#
 * properties. Each getter builds a key from the Java field name and that field's JNI type
 * signature, asks _members.StaticFields for the static value, and wraps the returned JNI reference
 * in a managed object. Nothing is cached on the managed side, so every property read does a fresh
 * lookup across JNI. The getters share no managed state apart from _members, and they can be read
 * in any order. Tag properties yield TagInfo objects, directory properties yield
 * TiffDirectoryConstantsExifDirectoryType objects, and ExifDirectories yields a list of directory
 * types.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']"
	public sealed partial class TiffOutputDirectory : global::Java.Lang.Object {

		public static partial class InterfaceConsts { 
			/// <summary>
			/// The Register attribute names the Java field this property stands for. The same name
			/// must also appear at the front of the key string in the getter, so a rename has to
			/// change both places together.
			/// </summary>
			[Register ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeDigitized {
				// There is no backing field, so each call to this getter crosses into Java again.
				// Code that reads a tag repeatedly in a tight loop can keep the result in a local
				// variable instead.
				get {
					// The key is the field name, a dot, then the JNI signature of the field's
					// type. Here that is "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", then ".", then
					// "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;". In the signature, L
					// opens a class type, slashes replace the package dots and the semicolon
					// closes it. A misspelt name or signature is only caught when the getter runs,
					// as a failed field lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Managed names come from the Java names by lower-casing each underscore-separated
			/// word and capitalizing its first letter. For example, EXIF_TAG_SUB_SEC_TIME_ORIGINAL
			/// becomes ExifTagSubSecTimeOriginal.
			/// </summary>
			[Register ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeOriginal {
				get {
					// TransferLocalRef hands ownership of the JNI local reference from
					// GetObjectValue to GetObject. GetObject releases that local reference once
					// the managed wrapper holds its own reference, so the handle must not be
					// deleted again afterwards.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A digit inside a word does not start a new word. EXIF_TAG_T4OPTIONS therefore maps
			/// to ExifTagT4options, and "options" stays lower-case because the Java name has no
			/// underscore before it.
			/// </summary>
			[Register ("EXIF_TAG_T4OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT4options {
				get {
					// GetObject<TagInfo> returns a managed TagInfo bound to the Java object behind
					// the handle. If the Java field holds null, the handle is zero and the
					// property returns null instead of a wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_T4OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_T6OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT6options {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_T6OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Like its neighbours, this property is static on InterfaceConsts, so it can be read
			/// without any TiffOutputDirectory instance.
			/// </summary>
			[Register ("EXIF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTargetPrinter {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TARGET_PRINTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_THRESHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagThresholding {
				get {
					// Each getter spells out its full signature string instead of sharing one. A
					// change to the Java package or class name therefore has to be applied to
					// every key in this class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_THRESHOLDING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Digits after an underscore form their own word. EXIF_TAG_TIFF_EPSTANDARD_ID_1
			/// becomes ExifTagTiffEpstandardId1 and the _2 field below becomes
			/// ExifTagTiffEpstandardId2, so the two names differ only in their last character.
			/// </summary>
			[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId1 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TIFF_EPSTANDARD_ID_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId2 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TIFF_EPSTANDARD_ID_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TILE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileByteCounts {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TILE_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TILE_DEPTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileDepth {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TILE_DEPTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TILE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileLength {
				get {
					// The tile properties (byte counts, depth, length, offsets, width) are
					// separate Java fields. Each is fetched on its own, and none depends on
					// another having been read first.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TILE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TILE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileOffsets {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TILE_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TILE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileWidth {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TILE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TIME_ZONE_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTimeZoneOffset {
				get {
					// The result is the tag descriptor object, not an offset value. Reading it
					// says nothing about the contents of any particular image.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TIME_ZONE_OFFSET.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TRANSFER_FUNCTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferFunction {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TRANSFER_FUNCTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TRANSFER_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferRange {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TRANSFER_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TRANSFOMATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransfomation {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TRANSFOMATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_TRANSPARENCY_INDICATOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransparencyIndicator {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_TRANSPARENCY_INDICATOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_UNCOMPRESSED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUncompressed {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_UNCOMPRESSED.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_UNIQUE_CAMERA_MODEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUniqueCameraModel {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_UNIQUE_CAMERA_MODEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_USER_COMMENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUserComment {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_USER_COMMENT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_VERSION_YEAR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagVersionYear {
				get {
					// This too returns only a TagInfo descriptor. Any year stored under this tag
					// belongs to an image's data, which this getter never reads.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_VERSION_YEAR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_WANG_ANNOTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWangAnnotation {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_WANG_ANNOTATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_WHITE_BALANCE_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance1 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_WHITE_BALANCE_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_WHITE_BALANCE_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance2 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_WHITE_BALANCE_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_WHITE_LEVEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteLevel {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_WHITE_LEVEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_WHITE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhitePoint {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_WHITE_POINT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_WIDTH_RESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWidthResolution {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_WIDTH_RESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_XCLIP_PATH_UNITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXclipPathUnits {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XCLIP_PATH_UNITS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_XPAUTHOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpauthor {
				get {
					// A run of letters with no underscore stays one word. EXIF_TAG_XPAUTHOR
					// becomes ExifTagXpauthor, not ExifTagXpAuthor, and the XP and X/Y position
					// and resolution names follow the same rule.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPAUTHOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_XPCOMMENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpcomment {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPCOMMENT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_XPKEYWORDS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpkeywords {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPKEYWORDS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_XPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXposition {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_XPSUBJECT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpsubject {
				get {
					// None of these getters catches anything, so a failed field lookup or a failed
					// wrap passes straight up to whoever reads the property.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPSUBJECT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_XPTITLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXptitle {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPTITLE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXresolution {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_YCBCR_COEFFICIENTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrCoefficients {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_YCBCR_COEFFICIENTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_YCBCR_POSITIONING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrPositioning {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_YCBCR_POSITIONING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_YCBCR_SUB_SAMPLING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrSubSampling {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_YCBCR_SUB_SAMPLING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_YCLIP_PATH_UNITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYclipPathUnits {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_YCLIP_PATH_UNITS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_YPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYposition {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_YPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYresolution {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_YRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Unlike the other members, this one is typed as a list. Its Java field holds an array
			/// of directory-type objects rather than a single object.
			/// </summary>
			[Register ("EXIF_DIRECTORIES")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
				get {
					// The leading "[" in the signature marks an array. The "$" joins the outer
					// class TiffDirectoryConstants to its nested ExifDirectoryType, so the field
					// type is an array of ExifDirectoryType. JavaArray<T>.FromJniHandle turns that
					// array reference into an IList<T>, and with TransferLocalRef it takes over
					// the local reference just as GetObject does elsewhere.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORIES.[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Each directory-type property returns a single
			/// TiffDirectoryConstantsExifDirectoryType object. The managed type name is the Java
			/// outer and nested class names run together without the "$".
			/// </summary>
			[Register ("EXIF_DIRECTORY_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
				get {
					// A single nested-class value has the signature L, the package path, the outer
					// class, $, the nested class name, then a semicolon. Leaving out the $ part
					// would make the lookup search for a field typed as the outer class, which
					// does not match this field.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_DIRECTORY_GPS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_GPS.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// IFD0 through IFD3 are four separate fields, read independently. Their numbers come
			/// only from the field names, and nothing in these getters ties them to positions in
			/// ExifDirectories.
			/// </summary>
			[Register ("EXIF_DIRECTORY_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_IFD0.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_DIRECTORY_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_IFD1.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_DIRECTORY_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_DIRECTORY_IFD3")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_IFD3.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_DIRECTORY_INTEROP_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
				get {
					// Every property except ExifDirectories ends its getter with the same
					// GetObject call and TransferLocalRef. A change to how references are wrapped
					// or owned has to be repeated in all of them, and separately in the JavaArray
					// call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_INTEROP_IFD.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
