/*
 * Exposes a fixed set of Java static constants of type TagInfo to C# as read-only static
 * properties of the nested InterfaceConsts class. Each getter reads its Java field through the JNI
 * static-field accessor on _members. The accessor is keyed by the field name joined to its JNI
 * type signature, and the getter then wraps the returned local reference as a managed object.
 * Nothing is cached, so every property read makes a fresh JNI lookup and wrapping step, and
 * callers that read a tag repeatedly can keep the result. The tag properties are ordered by Java
 * field name, from EXIF_TAG_ACTIVE_AREA to EXIF_TAG_CLEAN_FAX_DATA.
 */
using System.Collections.Generic;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	public sealed partial class TiffOutputDirectory
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// The lookup key is "ALL_TAGS", a dot, then the JNI signature, whose leading "[" marks
			/// an array of TagInfo objects. JNI resolves a field by name and signature together, so
			/// the signature must match the Java field's declared type exactly.
			/// JavaArray&lt;TagInfo&gt;.FromJniHandle presents that Java array as an
			/// IList&lt;TagInfo&gt;, and TransferLocalRef hands it the local reference, so the
			/// caller does not release the handle separately.
			/// </summary>
			[global::Android.Runtime.Register("ALL_TAGS")]
			public static IList<TagInfo> AllTags { get { return global::Android.Runtime.JavaArray<TagInfo>.FromJniHandle(_members.StaticFields.GetObjectValue("ALL_TAGS.[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Read the same way as AllTags but from the ALL_EXIF_TAGS field; the two are separate
			/// Java fields, and each get does its own lookup and array wrapping.
			/// </summary>
			[global::Android.Runtime.Register("ALL_EXIF_TAGS")]
			public static IList<TagInfo> AllExifTags { get { return global::Android.Runtime.JavaArray<TagInfo>.FromJniHandle(_members.StaticFields.GetObjectValue("ALL_EXIF_TAGS.[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Single tags use the plain object signature "L...;" without "[", and
			/// Java.Lang.Object.GetObject&lt;TagInfo&gt; turns the returned handle into a managed
			/// TagInfo. The field name appears both in the Register attribute and in the lookup
			/// string, and it is the lookup string that the getter actually passes to JNI.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_ACTIVE_AREA")]
			public static TagInfo ExifTagActiveArea { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_ACTIVE_AREA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// TransferLocalRef gives the wrapper ownership of the local JNI reference from
			/// GetObjectValue; with DoNotTransfer instead, the wrapper would not release that local
			/// reference on each read.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_AFCP_IPTC")]
			public static TagInfo ExifTagAfcpIptc { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_AFCP_IPTC.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// The C# name is the Java field name in Pascal case without underscores, so
			/// EXIF_TAG_ALIAS_LAYER_METADATA becomes ExifTagAliasLayerMetadata; searching the Java
			/// side needs the upper-case form.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_ALIAS_LAYER_METADATA")]
			public static TagInfo ExifTagAliasLayerMetadata { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_ALIAS_LAYER_METADATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// First of three ALPHA_* fields; each of the three getters is independent, and none
			/// reads another's value.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_ALPHA_BYTE_COUNT")]
			public static TagInfo ExifTagAlphaByteCount { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_ALPHA_BYTE_COUNT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_ALPHA_DATA_DISCARD by its full name in the lookup string.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_ALPHA_DATA_DISCARD")]
			public static TagInfo ExifTagAlphaDataDiscard { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_ALPHA_DATA_DISCARD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_ALPHA_OFFSET, the last of the ALPHA_* group.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_ALPHA_OFFSET")]
			public static TagInfo ExifTagAlphaOffset { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_ALPHA_OFFSET.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_ANALOG_BALANCE on every get, so hold the returned TagInfo in a local
			/// when using it inside a loop.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_ANALOG_BALANCE")]
			public static TagInfo ExifTagAnalogBalance { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_ANALOG_BALANCE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Keyed by EXIF_TAG_ANNOTATIONS; a misspelt name in the lookup string fails only at
			/// run time, when the property is read, not at compile time.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_ANNOTATIONS")]
			public static TagInfo ExifTagAnnotations { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_ANNOTATIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// ANTI_ALIAS_STRENGTH maps to AntiAliasStrength, with each underscore-separated word
			/// capitalised.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_ANTI_ALIAS_STRENGTH")]
			public static TagInfo ExifTagAntiAliasStrength { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_ANTI_ALIAS_STRENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Same object-signature lookup as the other single tags, here for
			/// EXIF_TAG_APERTURE_VALUE.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_APERTURE_VALUE")]
			public static TagInfo ExifTagApertureValue { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_APERTURE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_APPLICATION_NOTES; the property has only a getter, so the Java
			/// constant cannot be assigned through it.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_APPLICATION_NOTES")]
			public static TagInfo ExifTagApplicationNotes { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_APPLICATION_NOTES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// EXIF_TAG_ARTIST has a one-word suffix, so the C# name is simply ExifTagArtist.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_ARTIST")]
			public static TagInfo ExifTagArtist { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_ARTIST.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// ICCPROFILE is one word in the Java name, so only its first letter is capitalised,
			/// giving ExifTagAsShotIccprofile.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_AS_SHOT_ICCPROFILE")]
			public static TagInfo ExifTagAsShotIccprofile { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_AS_SHOT_ICCPROFILE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// First of four AS_SHOT_* fields, whose lookup strings differ only in the part after
			/// EXIF_TAG_AS_SHOT_.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_AS_SHOT_NEUTRAL")]
			public static TagInfo ExifTagAsShotNeutral { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_AS_SHOT_NEUTRAL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX with the same TagInfo signature as the
			/// rest of the AS_SHOT group.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX")]
			public static TagInfo ExifTagAsShotPreProfileMatrix { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// WHITE_XY becomes WhiteXy, so the trailing pair keeps only its first letter upper
			/// case.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_AS_SHOT_WHITE_XY")]
			public static TagInfo ExifTagAsShotWhiteXy { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_AS_SHOT_WHITE_XY.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Pairs with ExifTagBackgroundColorValue below; the two names share a prefix but are
			/// distinct Java fields looked up separately.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BACKGROUND_COLOR_INDICATOR")]
			public static TagInfo ExifTagBackgroundColorIndicator { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BACKGROUND_COLOR_INDICATOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_BACKGROUND_COLOR_VALUE; the getter performs no null check of its own
			/// before wrapping the handle.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BACKGROUND_COLOR_VALUE")]
			public static TagInfo ExifTagBackgroundColorValue { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BACKGROUND_COLOR_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Keyed by EXIF_TAG_BAD_FAX_LINES and read through the same accessor as every tag
			/// property in this class.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BAD_FAX_LINES")]
			public static TagInfo ExifTagBadFaxLines { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BAD_FAX_LINES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// First of three BASELINE_* fields, each fetched by its full Java name on every read.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BASELINE_EXPOSURE")]
			public static TagInfo ExifTagBaselineExposure { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BASELINE_EXPOSURE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_BASELINE_NOISE; nothing ties this getter to ExifTagBaselineExposure
			/// or ExifTagBaselineSharpness besides the shared prefix.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BASELINE_NOISE")]
			public static TagInfo ExifTagBaselineNoise { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BASELINE_NOISE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Last BASELINE_* field; its lookup string ends with the same TagInfo signature as the
			/// others.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BASELINE_SHARPNESS")]
			public static TagInfo ExifTagBaselineSharpness { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BASELINE_SHARPNESS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_BATTERY_LEVEL; the result is typed TagInfo, like every other
			/// single-tag property here.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BATTERY_LEVEL")]
			public static TagInfo ExifTagBatteryLevel { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BATTERY_LEVEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// BAYER_GREEN_SPLIT becomes BayerGreenSplit, and each get again calls GetObjectValue
			/// and wraps the result.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BAYER_GREEN_SPLIT")]
			public static TagInfo ExifTagBayerGreenSplit { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BAYER_GREEN_SPLIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Keyed by EXIF_TAG_BEST_QUALITY_SCALE; if the Java field's type changed, the
			/// signature would stop matching and the lookup would fail.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BEST_QUALITY_SCALE")]
			public static TagInfo ExifTagBestQualityScale { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BEST_QUALITY_SCALE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// First of three BITS_PER_* fields; EXTENDED_RUN_LENGTH and RUN_LENGTH are separate
			/// names despite the overlap.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH")]
			public static TagInfo ExifTagBitsPerExtendedRunLength { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_BITS_PER_RUN_LENGTH, which the lookup string keeps apart from the
			/// EXTENDED form above.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BITS_PER_RUN_LENGTH")]
			public static TagInfo ExifTagBitsPerRunLength { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BITS_PER_RUN_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_BITS_PER_SAMPLE with the same ownership transfer as its neighbours.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BITS_PER_SAMPLE")]
			public static TagInfo ExifTagBitsPerSample { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BITS_PER_SAMPLE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Base of the BLACK_LEVEL group; the three following getters read their own fields and
			/// derive nothing from this one.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BLACK_LEVEL")]
			public static TagInfo ExifTagBlackLevel { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BLACK_LEVEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// The single-letter suffix H stays a capital in ExifTagBlackLevelDeltaH.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BLACK_LEVEL_DELTA_H")]
			public static TagInfo ExifTagBlackLevelDeltaH { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BLACK_LEVEL_DELTA_H.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Counterpart to ExifTagBlackLevelDeltaH, differing only in the final V of the field
			/// name.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BLACK_LEVEL_DELTA_V")]
			public static TagInfo ExifTagBlackLevelDeltaV { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BLACK_LEVEL_DELTA_V.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_BLACK_LEVEL_REPEAT_DIM, the last of the BLACK_LEVEL fields.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
			public static TagInfo ExifTagBlackLevelRepeatDim { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// EXIF_TAG_BRIGHTNESS and EXIF_TAG_BRIGHTNESS_VALUE below are two fields, and choosing
			/// the wrong property yields the other tag without any error.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BRIGHTNESS")]
			public static TagInfo ExifTagBrightness { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BRIGHTNESS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_BRIGHTNESS_VALUE, distinct from ExifTagBrightness above.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_BRIGHTNESS_VALUE")]
			public static TagInfo ExifTagBrightnessValue { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_BRIGHTNESS_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// The Java suffix _1 becomes a bare digit, so EXIF_TAG_CALIBRATION_ILLUMINANT_1 maps
			/// to ExifTagCalibrationIlluminant1.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
			public static TagInfo ExifTagCalibrationIlluminant1 { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CALIBRATION_ILLUMINANT_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Second of the numbered illuminant pair, keyed by the _2 field name.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
			public static TagInfo ExifTagCalibrationIlluminant2 { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CALIBRATION_ILLUMINANT_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Numbered like the illuminant pair, with _1 becoming the trailing 1 of
			/// ExifTagCameraCalibration1.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CAMERA_CALIBRATION_1")]
			public static TagInfo ExifTagCameraCalibration1 { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CAMERA_CALIBRATION_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_CAMERA_CALIBRATION_2, the second field of that pair.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CAMERA_CALIBRATION_2")]
			public static TagInfo ExifTagCameraCalibration2 { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CAMERA_CALIBRATION_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_CAMERA_SERIAL_NUMBER; as with every getter here, a Java field that
			/// cannot be found shows up only when the property is read.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
			public static TagInfo ExifTagCameraSerialNumber { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CAMERA_SERIAL_NUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// CELL_LENGTH and CELL_WIDTH below are read by separate getters with identical
			/// structure.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CELL_LENGTH")]
			public static TagInfo ExifTagCellLength { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CELL_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_CELL_WIDTH by name and TagInfo signature.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CELL_WIDTH")]
			public static TagInfo ExifTagCellWidth { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CELL_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// CFALAYOUT is one word in the Java name, so the C# name is ExifTagCfalayout with a
			/// single capital.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CFALAYOUT")]
			public static TagInfo ExifTagCfalayout { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CFALAYOUT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_CFAPATTERN; the next property reads the separate
			/// EXIF_TAG_CFAPATTERN_2 field.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CFAPATTERN")]
			public static TagInfo ExifTagCfapattern { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CFAPATTERN.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// The _2 suffix is folded into the name as ExifTagCfapattern2, matching the numbering
			/// style of the calibration pairs.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CFAPATTERN_2")]
			public static TagInfo ExifTagCfapattern2 { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CFAPATTERN_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// CFAPLANE is one word, giving ExifTagCfaplaneColor, while COLOR stays a separate
			/// capitalised word.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CFAPLANE_COLOR")]
			public static TagInfo ExifTagCfaplaneColor { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CFAPLANE_COLOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// CFAREPEAT is joined the same way, and PATTERN and DIM are capitalised as separate
			/// words.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
			public static TagInfo ExifTagCfarepeatPatternDim { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CFAREPEAT_PATTERN_DIM.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Reads EXIF_TAG_CHROMA_BLUR_RADIUS with the same object signature and ownership
			/// transfer.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CHROMA_BLUR_RADIUS")]
			public static TagInfo ExifTagChromaBlurRadius { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CHROMA_BLUR_RADIUS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }

			/// <summary>
			/// Last tag property here; like the rest, it returns the TagInfo found in the Java
			/// static field each time it is read.
			/// </summary>
			[global::Android.Runtime.Register("EXIF_TAG_CLEAN_FAX_DATA")]
			public static TagInfo ExifTagCleanFaxData { get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(_members.StaticFields.GetObjectValue("EXIF_TAG_CLEAN_FAX_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef); } }
		}
	}
}
