/*
 * Exposes Java static TagInfo fields to C# as read-only static properties, grouped in a nested
 * static class inside TiffOutputDirectory. Every getter follows the same path: it builds a key
 * from the Java field name and its JNI type signature and passes it to
 * _members.StaticFields.GetObjectValue. It then takes the raw Handle from the result and wraps it
 * in a C# object, always with TransferLocalRef. Fifty getters return a single TagInfo through
 * Java.Lang.Object.GetObject. AllTiffTags instead returns an IList through
 * JavaArray.FromJniHandle. No value is kept on the C# side between reads, and the getters need no
 * particular call order.
 */
namespace Org.Apache.Sanselan.Formats.Tiff.Write {

	public sealed partial class TiffOutputDirectory : Java.Lang.Object {
		public static partial class InterfaceConsts {

			/// <summary>
			/// These properties mirror static fields that the Java side declares on an interface.
			/// C# interfaces here cannot carry them, so they are gathered in this static
			/// InterfaceConsts class. Each entry follows the same pattern: Register names the Java
			/// field, and the getter reads it by name and signature.
			/// </summary>
			[Android.Runtime.Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitudeRef {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// signature. A TagInfo object field is written "Lorg/.../TagInfo;" with slashes
				// and a trailing semicolon. If either half differs from the Java class, the field
				// is not found when the getter runs. Nothing checks this at build time.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DEST_LONGITUDE_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// The C# property name drops the underscores and capitalises each word of the Java
			/// name, so GPS_TAG_GPS_DIFFERENTIAL becomes GpsTagGpsDifferential. Only the Register
			/// string and the key must match Java; the property name itself can be changed freely.
			/// </summary>
			[Android.Runtime.Register ("GPS_TAG_GPS_DIFFERENTIAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDifferential {
				// Same pattern as GpsTagGpsDestLongitudeRef. The field name in the lookup string
				// must stay identical to the Register name above it.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DIFFERENTIAL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// The key for this field has three parts: GPS_TAG_GPS_DOP, then a dot, then
			/// Lorg/apache/sanselan/formats/tiff/constants/TagInfo; with its semicolon.
			/// GetObjectValue receives all three as one string in a single call.
			/// </summary>
			[Android.Runtime.Register ("GPS_TAG_GPS_DOP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDop {
				// The calls run from the inside out. GetObjectValue reads the field, Handle takes
				// the raw JNI reference from that result, and GetObject<TagInfo> wraps the
				// reference in a C# object typed as TagInfo.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DOP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// GPS_TAG_GPS_IMG_DIRECTION shares its prefix with the _REF entry below. Each property
			/// reaches its own field only because its key spells out the whole name.
			/// </summary>
			[Android.Runtime.Register ("GPS_TAG_GPS_IMG_DIRECTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirection {
				// Only a getter is declared, so C# code cannot assign a different TagInfo to the
				// Java field through this property.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_IMG_DIRECTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_IMG_DIRECTION_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirectionRef {
				// This _REF key differs from the one above only by its suffix. Dropping the suffix
				// would make both properties read the same Java field, and nothing at compile time
				// would report it.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_IMG_DIRECTION_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_LATITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitude {
				// Same lookup pattern. The name and signature string must track the Java field
				// exactly. A typo shows up only when the property is first read.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_LATITUDE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Latitude, longitude, speed, track and image direction each appear here as a plain
			/// entry plus a _REF entry. Every entry is its own getter with its own key; no getter
			/// derives one key from another.
			/// </summary>
			[Android.Runtime.Register ("GPS_TAG_GPS_LATITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitudeRef {
				// When a getter is copied to add a new field, edit both the Register string and
				// the key. If either one is left stale, the property is tied to the wrong Java
				// field or to none.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_LATITUDE_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_LONGITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitude {
				// Same lookup pattern as latitude. The ownership of the local reference passes to
				// the returned wrapper.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_LONGITUDE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_LONGITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitudeRef {
				// The getter returns whatever the wrapped reference points to. The TagInfo type
				// argument and the TagInfo in the signature must name the same Java class, or the
				// wrapper's type would not match the object it wraps.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_LONGITUDE_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Because the properties are static, callers can read them without first creating a
			/// TiffOutputDirectory.
			/// </summary>
			[Android.Runtime.Register ("GPS_TAG_GPS_MAP_DATUM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMapDatum {
				// The whole result is computed inside the getter on each access. No backing field
				// exists, so a later change to the Java field is visible on the next read.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_MAP_DATUM.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_MEASURE_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMeasureMode {
				// Every C# type reference in this getter starts with global::. That makes names
				// such as Java and Android resolve from the root namespace and not against any
				// nested name inside Org.Apache.Sanselan.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_MEASURE_MODE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_PROCESSING_METHOD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsProcessingMethod {
				// The key holds the field name exactly as Java declares it, upper case with
				// underscores. Case matters: gps_tag_gps_processing_method would not match.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_PROCESSING_METHOD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_SATELLITES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSatellites {
				// Like every single-object entry, this getter passes
				// JniHandleOwnership.TransferLocalRef to GetObject. The new wrapper therefore
				// becomes responsible for the local reference that GetObjectValue returned.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_SATELLITES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_SPEED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeed {
				// Speed and its _REF partner follow the pair rule noted above. Each key must end
				// in the same TagInfo signature, because both fields are declared as TagInfo.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_SPEED.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeedRef {
				// A slash where the signature needs one, for example org/apache written as
				// org.apache, makes the lookup fail when the getter runs. That check happens at
				// run time, not at build time.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_SPEED_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_STATUS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsStatus {
				// The getter has no branches and no checks of its own. Any failure in the lookup
				// or the wrapping reaches the caller unchanged.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_STATUS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_TIME_STAMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTimeStamp {
				// Same lookup pattern. The TagInfo returned describes the tag; it holds no
				// timestamp value of any image.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_TIME_STAMP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_TRACK")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrack {
				// GPS_TAG_GPS_TRACK and GPS_TAG_GPS_TRACK_REF are two distinct Java fields, each
				// read through its own full key.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_TRACK.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_TRACK_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrackRef {
				// As everywhere in this class, the C# name comes from the Java name:
				// GPS_TAG_GPS_TRACK_REF becomes GpsTagGpsTrackRef. The Register attribute above
				// keeps the original spelling for the runtime.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_TRACK_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("GPS_TAG_GPS_VERSION_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsVersionId {
				// Same lookup pattern. Each read returns a wrapper for whatever object the Java
				// field holds at that moment.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_VERSION_ID.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// The Register name must match the Java field name exactly. The runtime uses it to tie
			/// this property to the Java static field. Renaming the C# property is harmless, but
			/// changing this string breaks the link.
			/// </summary>
			[Android.Runtime.Register ("ALL_TIFF_TAGS")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTiffTags {
				// ALL_TIFF_TAGS is the one array-typed field here, so its signature starts with
				// "[L" and the handle goes through JavaArray.FromJniHandle instead of
				// Java.Lang.Object.GetObject. If the lookup string and the wrapper disagree on
				// whether the field is an array, the read fails at run time, not at compile time.
				// Every read of this property makes a fresh JNI field access, so callers that walk
				// the list in a loop should read it once into a local.
				get { return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (_members.StaticFields.GetObjectValue ("ALL_TIFF_TAGS.[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// The TIFF_TAG_ entries below use the same single-object pattern as the GPS_TAG_
			/// entries above. Only ALL_TIFF_TAGS differs, because it reads an array.
			/// </summary>
			[Android.Runtime.Register ("TIFF_TAG_ARTIST")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagArtist {
				// Within the TIFF_TAG_ group, as within the GPS_TAG_ group, entries are ordered
				// alphabetically by Java field name. Keeping that order makes a missing field easy
				// to spot when the list is compared with the Java class.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_ARTIST.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_BITS_PER_SAMPLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagBitsPerSample {
				// The package path in the key mirrors the C# namespace of TagInfo, but only the
				// Java path matters at run time. Renaming the C# namespace leaves every key valid.
				// Moving the Java class would require changing the path in every getter here,
				// including the array signature of ALL_TIFF_TAGS.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_BITS_PER_SAMPLE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_CELL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength {
				// CELL_LENGTH and CELL_WIDTH, like IMAGE_LENGTH and IMAGE_WIDTH further down, are
				// separate fields. Their keys differ only in the last word of the name.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_CELL_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_CELL_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth {
				// The two reads are independent. Reading this property neither needs nor affects a
				// read of TiffTagCellLength.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_CELL_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_COLOR_MAP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap {
				// The C# name keeps the Java word split, so COLOR_MAP becomes ColorMap with no
				// extra wording added.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_COLOR_MAP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_COMPRESSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression {
				// Same lookup pattern. The signature suffix is the TagInfo object type and carries
				// no array prefix.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_COMPRESSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_COPYRIGHT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright {
				// This property returns the TagInfo that describes the field. Reading it does not
				// touch any image, and the result says nothing about whether a given file carries
				// this tag.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_COPYRIGHT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_DATE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime {
				// DATE_TIME, like the GPS TIME_STAMP entry, yields a TagInfo descriptor and not a
				// date value. Converting it to a C# date type would not apply.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_DATE_TIME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_DOCUMENT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName {
				// A duplicate key here would compile without error and quietly give two properties
				// the same Java field. Keep each key unique across the class.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_DOCUMENT_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_DOT_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange {
				// Both words of DOT_RANGE appear in the key exactly as in Java, joined by one
				// underscore.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_DOT_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_EXTRA_SAMPLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples {
				// The result is typed as TagInfo, not as the base Java.Lang.Object. Callers can
				// use TagInfo members directly, with no cast.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_EXTRA_SAMPLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_FILL_ORDER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder {
				// Only the field name part of the key changes from one entry to the next. The text
				// after the dot is the same for all fifty single-object getters.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_FILL_ORDER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_FREE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts {
				// FREE_BYTE_COUNTS and FREE_OFFSETS, like the JPEG and GRAY_RESPONSE entries,
				// share a prefix. Since each key carries the full name, the shared prefix has no
				// effect on the lookup.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_FREE_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_FREE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets {
				// Adding or removing a property here does not change the contents of AllTiffTags.
				// That list is read from its own Java field, not built from these properties.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_FREE_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_GRAY_RESPONSE_CURVE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve {
				// GRAY_RESPONSE_CURVE and GRAY_RESPONSE_UNIT differ only in their final word.
				// Check that word when editing either key.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_GRAY_RESPONSE_CURVE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_GRAY_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseUnit {
				// The getter does no work before the field read, so the first access and every
				// later access follow the same path.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_GRAY_RESPONSE_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_HALFTONE_HINTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHalftoneHints {
				// HALFTONE_HINTS keeps the Java spelling in the key even though the C# name reads
				// HalftoneHints. The runtime never uses the C# name.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_HALFTONE_HINTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_HOST_COMPUTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHostComputer {
				// The single-object getters could be written with a shared helper, but as declared
				// each getter spells out its own full key.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_HOST_COMPUTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_IMAGE_DESCRIPTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageDescription {
				// The returned wrapper is typed as TagInfo, so the Java field must hold a TagInfo
				// object or a subclass of it for the result to be usable.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_IMAGE_DESCRIPTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageLength {
				// Same lookup pattern. The Register name and the lookup key must both read
				// TIFF_TAG_IMAGE_LENGTH.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_IMAGE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageWidth {
				// Same lookup pattern. A field the Java class does not declare makes this getter
				// fail when it is called.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_IMAGE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// INK_NAMES and INK_SET are two separate fields that sit next to each other in
			/// alphabetical order.
			/// </summary>
			[Android.Runtime.Register ("TIFF_TAG_INK_NAMES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkNames {
				// Each getter makes two separate steps across JNI, one to read the field and one
				// to wrap the handle. Callers that need the same tag many times can keep the
				// returned TagInfo in a local.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_INK_NAMES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_INK_SET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkSet {
				// The ownership mode is the same here as in every other getter. Mixing modes
				// between entries would change which side releases the local reference.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_INK_SET.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_JPEG_ACTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegActables {
				// The C# name TiffTagJpegActables keeps the Java word boundaries as given. Only
				// the first letter of each word is upper case.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_ACTABLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_JPEG_DCTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegDctables {
				// This key differs from TIFF_TAG_JPEG_ACTABLES above by a single letter in the
				// field name. Compare that letter when adding or editing either one.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_DCTABLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormat {
				// The key for this entry ends its field name at FORMAT. The entry below reads a
				// longer field whose name adds _LENGTH.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// The field name here extends TIFF_TAG_JPEG_INTERCHANGE_FORMAT. The full name must be
			/// kept in the key, or the lookup would resolve to the shorter field or to none.
			/// </summary>
			[Android.Runtime.Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormatLength {
				// The C# name adds Length to keep it distinct from TiffTagJpegInterchangeFormat.
				// Two properties with the same name would not compile.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegLosslessPredictors {
				// The same object signature applies here. No JPEG entry reads an array, so
				// JavaArray is not involved.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			[Android.Runtime.Register ("TIFF_TAG_JPEG_POINT_TRANSFORMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegPointTransforms {
				// The Register name, the key's field name and the C# property name must all change
				// together when an entry is renamed on the Java side.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_POINT_TRANSFORMS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Nothing follows this entry within the TIFF_TAG_ group, so a new field that sorts
			/// after JPEG_PROC goes below it.
			/// </summary>
			[Android.Runtime.Register ("TIFF_TAG_JPEG_PROC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegProc {
				// Same lookup pattern. The wrapper takes ownership of the local reference, so the
				// handle must not be released separately here.
				get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_PROC.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}
		}
	}
}
