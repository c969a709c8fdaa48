/*
 * Reads a run of Java static TagInfo constants from the TiffOutputDirectoryConst interface and
 * exposes each one as a read-only C# property of the nested InterfaceConsts class. Every getter
 * follows the same path. It asks _members.StaticFields for one Java field, named by a field name
 * plus a JNI type signature. It then takes the raw handle of the returned reference and turns it
 * into a managed TagInfo wrapper with Java.Lang.Object.GetObject. Nothing is cached here, so each
 * read goes into the Java runtime again; the properties share only _members, need no call order
 * and never use one another.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {

	public sealed partial class TiffOutputDirectory : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/interface[@name='TiffOutputDirectoryConst']"
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register attribute records the Java field name this property binds to. It must
			/// match the name before the dot in the getter's lookup string exactly, because only
			/// that lookup string is used to find the field when the property is read.
			/// </summary>
			[Register ("EXIF_TAG_FAX_PROFILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxProfile {
				// Only a getter is declared: fields of a Java interface are static and final, so
				// there is nothing to write back.
				get {
					// The lookup key splits at the dot. EXIF_TAG_FAX_PROFILE is the field name,
					// and Lorg/apache/sanselan/formats/tiff/constants/TagInfo; is its JNI type
					// signature: L, then the slash-separated class path, then a semicolon.
					// GetObjectValue yields a local JNI reference. Passing
					// JniHandleOwnership.TransferLocalRef hands that reference to GetObject, which
					// takes ownership and releases it, so the handle must not be used or deleted
					// afterwards. A null Java field gives a zero handle, and GetObject then
					// returns null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FAX_PROFILE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Like every property in this class, this one reads its own Java field and shares
			/// nothing with its neighbours, so adding or removing an entry cannot change what the
			/// others return.
			/// </summary>
			[Register ("EXIF_TAG_FAX_RECV_PARAMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvParams {
				get {
					// Each read repeats the JNI field lookup and passes a fresh local reference to
					// GetObject; a caller using this value inside a loop can keep it in a local
					// instead of reading the property every pass.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FAX_RECV_PARAMS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_FAX_RECV_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvTime {
				get {
					// The type argument to GetObject and the class in the signature both name
					// TagInfo; changing one without the other would make the requested wrapper
					// type disagree with the Java field's declared type.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FAX_RECV_TIME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_FAX_SUB_ADDRESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxSubAddress {
				get {
					// If the Java side has no field matching the lookup string, nothing fails at
					// compile time; the lookup fails only when this getter actually runs.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FAX_SUB_ADDRESS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The C# name is the Java name turned from upper snake case into Pascal case; only the
			/// Java name in the attribute and the lookup string matters for binding.
			/// </summary>
			[Register ("EXIF_TAG_FILE_SOURCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFileSource {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FILE_SOURCE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The lookup string repeats FILL_ORDER from the attribute; an edit that updates one
			/// but not the other leaves the property labelled with one field while reading another.
			/// </summary>
			[Register ("EXIF_TAG_FILL_ORDER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFillOrder {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FILL_ORDER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_FLASH is a separate field from the FLASHPIX and FLASH_ENERGY entries below,
			/// despite the shared prefix; each is looked up by its full name.
			/// </summary>
			[Register ("EXIF_TAG_FLASH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlash {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FLASH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Entries follow the ordinal order of their Java names, which is why FLASHPIX_VERSION,
			/// with P sorting before underscore, sits ahead of FLASH_ENERGY; new entries can keep
			/// that order.
			/// </summary>
			[Register ("EXIF_TAG_FLASHPIX_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashpixVersion {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FLASHPIX_VERSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FLASH_ENERGY and the FLASH_ENERGY_EXIF_IFD entry below are two distinct Java fields
			/// read by two separate lookups, and nothing here relates their values.
			/// </summary>
			[Register ("EXIF_TAG_FLASH_ENERGY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergy {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FLASH_ENERGY.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Choosing this property over ExifTagFlashEnergy chooses which Java constant comes
			/// back; the _EXIF_IFD suffix must appear in the attribute and in the lookup string
			/// alike.
			/// </summary>
			[Register ("EXIF_TAG_FLASH_ENERGY_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergyExifIfd {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FLASH_ENERGY_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ExifTagFnumber keeps a lower-case n because FNUMBER is one word in the Java name;
			/// the property name takes no part in the lookup.
			/// </summary>
			[Register ("EXIF_TAG_FNUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFnumber {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FNUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_FOCAL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLength {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FOCAL_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The lookup string must carry 35MM exactly as in the Java name; the C# spelling 35mm
			/// has no effect on which field is read.
			/// </summary>
			[Register ("EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLengthIn35mmFormat {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The base FOCAL_PLANE_RESOLUTION_UNIT field and its _EXIF_IFD twin below are read
			/// independently, each through its own full lookup key.
			/// </summary>
			[Register ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnit {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is the _EXIF_IFD counterpart of ExifTagFocalPlaneResolutionUnit; a caller must
			/// choose between the two, since neither getter falls back to the other.
			/// </summary>
			[Register ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnitExifIfd {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// XRESOLUTION and the YRESOLUTION entries below differ by one letter in the attribute
			/// and in the lookup string, so a copied entry must have that letter changed in both
			/// places.
			/// </summary>
			[Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolution {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as the resolution unit pair: a separate _EXIF_IFD field, read with its
			/// own lookup key and returned on its own.
			/// </summary>
			[Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolutionExifIfd {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Y counterpart of ExifTagFocalPlaneXresolution; its getter reads only the
			/// YRESOLUTION field.
			/// </summary>
			[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolution {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Last of the four focal plane resolution entries; each of the four reads a different
			/// Java field.
			/// </summary>
			[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolutionExifIfd {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FREE_BYTE_COUNTS and FREE_OFFSETS below are independent constants; this getter reads
			/// only the first.
			/// </summary>
			[Register ("EXIF_TAG_FREE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeByteCounts {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FREE_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads FREE_OFFSETS alone; nothing in this class checks it against
			/// ExifTagFreeByteCounts.
			/// </summary>
			[Register ("EXIF_TAG_FREE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeOffsets {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FREE_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A plain entry with the same getter shape as the rest: a field lookup and a wrapper
			/// built from the returned handle.
			/// </summary>
			[Register ("EXIF_TAG_GAIN_CONTROL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGainControl {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GAIN_CONTROL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_GAMMA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGamma {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GAMMA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The C# name ExifTagGdalmetadata has a single capital after Tag because GDALMETADATA
			/// has no underscore in the Java name.
			/// </summary>
			[Register ("EXIF_TAG_GDALMETADATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalmetadata {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GDALMETADATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// GDALNO_DATA splits only at its one underscore, giving the C# name ExifTagGdalnoData;
			/// the lookup uses the Java spelling as it stands.
			/// </summary>
			[Register ("EXIF_TAG_GDALNO_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalnoData {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GDALNO_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The three GEO_TIFF entries from here on are separate Java fields, each read with its
			/// own full name.
			/// </summary>
			[Register ("EXIF_TAG_GEO_TIFF_ASCII_PARAMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffAsciiParams {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GEO_TIFF_ASCII_PARAMS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads GEO_TIFF_DIRECTORY only; it shares nothing with the ASCII and DOUBLE parameter
			/// entries beside it.
			/// </summary>
			[Register ("EXIF_TAG_GEO_TIFF_DIRECTORY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDirectory {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GEO_TIFF_DIRECTORY.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Last of the GEO_TIFF group, with the same ownership transfer of the local reference
			/// as every other getter here.
			/// </summary>
			[Register ("EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDoubleParams {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The attribute value and the lookup string both carry the _IFD suffix; dropping it in
			/// one would bind the property to a field name it does not read.
			/// </summary>
			[Register ("EXIF_TAG_GLOBAL_PARAMETERS_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGlobalParametersIfd {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GLOBAL_PARAMETERS_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// GPSINFO is one word in the Java name, hence the C# name ExifTagGpsinfo.
			/// </summary>
			[Register ("EXIF_TAG_GPSINFO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGpsinfo {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GPSINFO.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// GRAY_RESPONSE_CURVE and GRAY_RESPONSE_UNIT below share a prefix but are looked up
			/// separately.
			/// </summary>
			[Register ("EXIF_TAG_GRAY_RESPONSE_CURVE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseCurve {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GRAY_RESPONSE_CURVE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_GRAY_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseUnit {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_GRAY_RESPONSE_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_HALFTONE_HINTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHalftoneHints {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_HALFTONE_HINTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// HCUSAGE has no underscore in the Java name, so the C# name becomes ExifTagHcusage.
			/// </summary>
			[Register ("EXIF_TAG_HCUSAGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHcusage {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_HCUSAGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_HEIGHT_RESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHeightResolution {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_HEIGHT_RESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_HOST_COMPUTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHostComputer {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_HOST_COMPUTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The lookup string keeps ICC in capitals, as in the Java name, while the C# name uses
			/// Icc.
			/// </summary>
			[Register ("EXIF_TAG_ICC_PROFILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIccProfile {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_ICC_PROFILE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Like the others, this getter returns whatever object the Java field holds at the
			/// moment of the read.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_BYTE_COUNT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageByteCount {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_BYTE_COUNT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorIndicator {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_COLOR_INDICATOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// IMAGE_COLOR_VALUE and IMAGE_COLOR_INDICATOR above are two fields read by two
			/// lookups.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_COLOR_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorValue {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_COLOR_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_IMAGE_DATA_DISCARD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDataDiscard {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_DATA_DISCARD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_IMAGE_DEPTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDepth {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_DEPTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_IMAGE_DESCRIPTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDescription {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_DESCRIPTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// IMAGE_HEIGHT and the IMAGE_HEIGHT_IFD0 entry below are distinct Java fields; nothing
			/// here relates their values.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_HEIGHT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeight {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_HEIGHT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads IMAGE_HEIGHT_IFD0, the counterpart of ExifTagImageHeight; the digit in the
			/// suffix must be kept in both the attribute and the lookup string.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeightIfd0 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_HEIGHT_IFD0.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// IMAGE_HISTORY has an _EXIF_IFD twin below, read through its own key.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_HISTORY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistory {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_HISTORY.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The _EXIF_IFD counterpart of ExifTagImageHistory; neither getter falls back to the
			/// other.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistoryExifIfd {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_IMAGE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageId {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_ID.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_IMAGE_LAYER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageLayer {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_LAYER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Last entry in this part of InterfaceConsts, built the same way as every entry above
			/// it.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumber {
				get {
					// As in every getter, the returned TagInfo is a fresh read of the Java field,
					// with ownership of the local reference passed to GetObject.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_IMAGE_NUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
