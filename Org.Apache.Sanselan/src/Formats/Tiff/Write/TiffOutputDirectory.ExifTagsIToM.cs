/*
 * Exposes fifty Java static fields of type org.apache.sanselan.formats.tiff.constants.TagInfo as
 * read-only C# static properties on the nested InterfaceConsts class of TiffOutputDirectory. Every
 * getter takes the same path. It builds a JNI field id from the Java field name plus the TagInfo
 * type descriptor, asks _members.StaticFields for that field's object value, and wraps the
 * returned local reference in a managed TagInfo that takes ownership of the reference. Nothing is
 * cached between calls, so the getters can run in any order, and each call repeats the JNI read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public sealed partial class TiffOutputDirectory : global::Java.Lang.Object {

		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register string must equal the Java field name that starts __id below. The C#
			/// property name can change freely, but editing this string or the id breaks the
			/// binding only at run time, because neither string is checked at compile time.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumberExifIfd {
				// Getter only, with no setter: callers can read the Java field through this
				// property but cannot replace it. No TiffOutputDirectory instance is needed,
				// because the property is static.
				get {
					// The id is the field name, a dot, then the JNI descriptor of the field's
					// type. Here that is "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD" + "." +
					// "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;", where 'L' opens a
					// class type, slashes replace package dots and ';' closes it.
					const string __id = "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					// The lookup goes through the shared _members table, which reads the static
					// field with this name and descriptor and returns a JNI object reference in
					// __v.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference in __v to the managed wrapper,
					// which becomes responsible for releasing it. __v must not be disposed or
					// reused after this line, or the same reference would be released twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The C# name comes from the Java name by dropping underscores and capitalising each
			/// word, so EXIF_TAG_IMAGE_OFFSET becomes ExifTagImageOffset.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageOffset {
				get {
					const string __id = "EXIF_TAG_IMAGE_OFFSET.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					// Each read repeats this JNI field lookup. Code that uses the tag many times,
					// for example inside a loop over directory entries, can store the result in a
					// local variable.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_IMAGE_SOURCE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageSourceData {
				get {
					// Only the part before the dot names the field. The descriptor after it stays
					// identical for every property here, because all of these fields share the
					// TagInfo type.
					const string __id = "EXIF_TAG_IMAGE_SOURCE_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_IMAGE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageType {
				get {
					const string __id = "EXIF_TAG_IMAGE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// The generic argument TagInfo must agree with the class in the descriptor on
					// the line that builds __id. If the two ever differ, the wrapper type no
					// longer matches the Java object the field actually holds.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Properties are ordered by the ASCII order of their Java field names. IMAGE_TYPE
			/// comes before IMAGE_UNIQUE_ID because 'T' sorts before 'U'. New entries should keep
			/// this order so they are easy to find.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageUniqueId {
				get {
					const string __id = "EXIF_TAG_IMAGE_UNIQUE_ID.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidth {
				get {
					// Because __id is a const string, the id is fixed at compile time, and no
					// string is built on each call.
					const string __id = "EXIF_TAG_IMAGE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_IMAGE_WIDTH_IFD0 is a separate Java field from EXIF_TAG_IMAGE_WIDTH above.
			/// The IFD0 suffix is part of the field name, not a parameter, so each name gets its
			/// own property.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_WIDTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidthIfd0 {
				get {
					// A digit in the Java name stays as written after the underscores are removed.
					// IFD0 maps to Ifd0 in the property name.
					const string __id = "EXIF_TAG_IMAGE_WIDTH_IFD0.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as the properties above: the Register name matches the field-name part
			/// of __id, so the two strings change together if the Java field is ever renamed.
			/// </summary>
			[Register ("EXIF_TAG_INDEXED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIndexed {
				get {
					const string __id = "EXIF_TAG_INDEXED.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_INK_NAMES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkNames {
				get {
					// The name must be spelled exactly as in Java, including case. JNI field
					// lookup is case-sensitive, so "EXIF_TAG_INK_NAMES" and "Exif_Tag_Ink_Names"
					// would name different fields.
					const string __id = "EXIF_TAG_INK_NAMES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_INK_SET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkSet {
				get {
					const string __id = "EXIF_TAG_INK_SET.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The three INTERGRAPH fields that begin here each map to their own property. They
			/// share a name prefix but no code or state.
			/// </summary>
			[Register ("EXIF_TAG_INTERGRAPH_FLAG_REGISTERS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphFlagRegisters {
				get {
					const string __id = "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_INTERGRAPH_MATRIX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphMatrix {
				get {
					const string __id = "EXIF_TAG_INTERGRAPH_MATRIX.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper comes straight from this call, with no null check in between.
					// Whatever GetObject returns for the field's handle is what callers receive.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_INTERGRAPH_PACKET_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphPacketData {
				get {
					const string __id = "EXIF_TAG_INTERGRAPH_PACKET_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_INTERLACE sorts between INTERGRAPH_PACKET_DATA and INTEROP_INDEX. The
			/// comparison is decided at the sixth character after "INTER": 'G' &lt; 'L' &lt; 'O'.
			/// </summary>
			[Register ("EXIF_TAG_INTERLACE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInterlace {
				get {
					const string __id = "EXIF_TAG_INTERLACE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The three INTEROP fields follow the same read path as every other property. The
			/// Register name and the id prefix must stay equal for each of them.
			/// </summary>
			[Register ("EXIF_TAG_INTEROP_INDEX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropIndex {
				get {
					const string __id = "EXIF_TAG_INTEROP_INDEX.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_INTEROP_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropOffset {
				get {
					// Changing only this string while leaving the Register attribute untouched
					// would read a different Java field than the one the attribute names. Keep the
					// two in step.
					const string __id = "EXIF_TAG_INTEROP_OFFSET.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_INTEROP_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropVersion {
				get {
					const string __id = "EXIF_TAG_INTEROP_VERSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The odd casing of the Java name carries over word by word: IPTC_NAA becomes IptcNaa.
			/// The letters are kept as they stand, with no expansion.
			/// </summary>
			[Register ("EXIF_TAG_IPTC_NAA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIptcNaa {
				get {
					const string __id = "EXIF_TAG_IPTC_NAA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_ISO is the shortest name in this group, yet it follows the identical
			/// three-step read. Its id is
			/// "EXIF_TAG_ISO.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;".
			/// </summary>
			[Register ("EXIF_TAG_ISO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIso {
				get {
					const string __id = "EXIF_TAG_ISO.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// IT8HEADER has no underscore between its parts, so the C# name keeps them as one
			/// word: It8header, not It8Header.
			/// </summary>
			[Register ("EXIF_TAG_IT8HEADER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIt8header {
				get {
					const string __id = "EXIF_TAG_IT8HEADER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The JPEG names without internal underscores become single lower-case words after the
			/// first capital. JPEGACTABLES maps to Jpegactables, and a maintainer searching for
			/// "AcTables" will not find it.
			/// </summary>
			[Register ("EXIF_TAG_JPEGACTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegactables {
				get {
					const string __id = "EXIF_TAG_JPEGACTABLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JPEGDCTABLES sorts after JPEGACTABLES because 'D' follows 'A' at the fifth letter
			/// after "EXIF_TAG_".
			/// </summary>
			[Register ("EXIF_TAG_JPEGDCTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegdctables {
				get {
					const string __id = "EXIF_TAG_JPEGDCTABLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Only underscores mark word breaks in the C# name. JPEGLOSSLESS_PREDICTORS therefore
			/// becomes JpeglosslessPredictors, with two words rather than three.
			/// </summary>
			[Register ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpeglosslessPredictors {
				get {
					const string __id = "EXIF_TAG_JPEGLOSSLESS_PREDICTORS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_JPEGPOINT_TRANSFORMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegpointTransforms {
				get {
					const string __id = "EXIF_TAG_JPEGPOINT_TRANSFORMS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The JPEGPROC field reads the same way as every other property. Nothing here depends
			/// on the TIFF data being read or written, only on the loaded Java class.
			/// </summary>
			[Register ("EXIF_TAG_JPEGPROC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegproc {
				get {
					const string __id = "EXIF_TAG_JPEGPROC.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JPEGQTABLES and the later JPEGTABLES are distinct fields. They differ by the single
			/// letter Q, so a typo in either id silently points at the other field.
			/// </summary>
			[Register ("EXIF_TAG_JPEGQTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegqtables {
				get {
					const string __id = "EXIF_TAG_JPEGQTABLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JPEGRESTART_INTERVAL sorts before JPEGTABLES because 'R' precedes 'T'.
			/// </summary>
			[Register ("EXIF_TAG_JPEGRESTART_INTERVAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegrestartInterval {
				get {
					const string __id = "EXIF_TAG_JPEGRESTART_INTERVAL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JPEGTABLES ends the run of JPEG-prefixed names. The JPG_ entries follow, since 'E'
			/// in JPEG sorts before 'G' in JPG.
			/// </summary>
			[Register ("EXIF_TAG_JPEGTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegtables {
				get {
					const string __id = "EXIF_TAG_JPEGTABLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Six JPG_FROM_RAW fields begin here, covering LENGTH and START, each paired with the
			/// IFD2, SUB_IFD and SUB_IFD2 suffixes. Every combination is a separate Java field with
			/// its own property.
			/// </summary>
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthIfd2 {
				get {
					const string __id = "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SUB_IFD sorts after IFD2 because 'S' follows 'I' at the point where the two names
			/// diverge.
			/// </summary>
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd {
				get {
					const string __id = "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This name differs from the one above only by the trailing 2. Check both the Register
			/// string and __id when editing, because a missing digit still compiles.
			/// </summary>
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd2 {
				get {
					const string __id = "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The START group sorts after all three LENGTH entries because 'S' follows 'L'.
			/// </summary>
			[Register ("EXIF_TAG_JPG_FROM_RAW_START_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartIfd2 {
				get {
					const string __id = "EXIF_TAG_JPG_FROM_RAW_START_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd {
				get {
					const string __id = "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd2 {
				get {
					// The id ends in SUB_IFD2, matching the Register attribute above. These are
					// the only two places this Java field name appears in the property.
					const string __id = "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The L entries start here. Their order continues the same ASCII rule, so LEAF_DATA
			/// precedes LEAF_SUB_IFD.
			/// </summary>
			[Register ("EXIF_TAG_LEAF_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafData {
				get {
					const string __id = "EXIF_TAG_LEAF_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_LEAF_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafSubIfd {
				get {
					const string __id = "EXIF_TAG_LEAF_SUB_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_LENS sorts after the LEAF names because 'N' follows 'A' at the third
			/// letter.
			/// </summary>
			[Register ("EXIF_TAG_LENS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLens {
				get {
					const string __id = "EXIF_TAG_LENS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_LIGHT_SOURCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLightSource {
				get {
					const string __id = "EXIF_TAG_LIGHT_SOURCE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// LINEARIZATION_TABLE comes before LINEAR_RESPONSE_LIMIT because 'I' (0x49) sorts
			/// before '_' (0x5F) in ASCII. Alphabetical order by words alone would swap them.
			/// </summary>
			[Register ("EXIF_TAG_LINEARIZATION_TABLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearizationTable {
				get {
					const string __id = "EXIF_TAG_LINEARIZATION_TABLE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_LINEAR_RESPONSE_LIMIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearResponseLimit {
				get {
					const string __id = "EXIF_TAG_LINEAR_RESPONSE_LIMIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// LOCALIZED_CAMERA_MODEL closes the L entries. Its three words become
			/// LocalizedCameraModel.
			/// </summary>
			[Register ("EXIF_TAG_LOCALIZED_CAMERA_MODEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLocalizedCameraModel {
				get {
					const string __id = "EXIF_TAG_LOCALIZED_CAMERA_MODEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The M entries start here. EXIF_TAG_MAKE precedes the MAKER_ names because a shorter
			/// name sorts first when it is a prefix of a longer one.
			/// </summary>
			[Register ("EXIF_TAG_MAKE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMake {
				get {
					const string __id = "EXIF_TAG_MAKE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// MAKER_NOTE and the next property share a prefix but read different Java fields.
			/// Neither getter depends on the other.
			/// </summary>
			[Register ("EXIF_TAG_MAKER_NOTE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNote {
				get {
					const string __id = "EXIF_TAG_MAKER_NOTE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_MAKER_NOTE_SAFETY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNoteSafety {
				get {
					const string __id = "EXIF_TAG_MAKER_NOTE_SAFETY.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// MASKED_AREAS sorts after the MAKER_ names because 'S' follows 'K' at the third
			/// letter.
			/// </summary>
			[Register ("EXIF_TAG_MASKED_AREAS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaskedAreas {
				get {
					const string __id = "EXIF_TAG_MASKED_AREAS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java spelling MATTEING is kept as is in both the Register string and the C# name
			/// ExifTagMatteing. Correcting it on only one side would break the field lookup.
			/// </summary>
			[Register ("EXIF_TAG_MATTEING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMatteing {
				get {
					const string __id = "EXIF_TAG_MATTEING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// MAX_APERTURE_VALUE and MAX_SAMPLE_VALUE differ from the third word on, and 'A'
			/// before 'S' sets their order here.
			/// </summary>
			[Register ("EXIF_TAG_MAX_APERTURE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxApertureValue {
				get {
					const string __id = "EXIF_TAG_MAX_APERTURE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXIF_TAG_MAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxSampleValue {
				get {
					const string __id = "EXIF_TAG_MAX_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// MDCOLOR_TABLE and MDFILE_TAG sort after the MAX_ names because 'D' follows 'A'.
			/// Their letters are kept exactly as in the Java field names.
			/// </summary>
			[Register ("EXIF_TAG_MDCOLOR_TABLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdcolorTable {
				get {
					const string __id = "EXIF_TAG_MDCOLOR_TABLE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_MDFILE_TAG is the last field in this group. Any new field whose name sorts
			/// after it belongs at the end of the class, still using the same three-step getter.
			/// </summary>
			[Register ("EXIF_TAG_MDFILE_TAG")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileTag {
				get {
					const string __id = "EXIF_TAG_MDFILE_TAG.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
