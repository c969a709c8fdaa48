/*
 * Exposes 51 Java static fields of type TagInfo as static, read-only C# properties, from
 * EXIF_TAG_CREATE_DATE through EXIF_TAG_EXIF_OFFSET. Every getter takes the same two steps. First
 * it asks _members.StaticFields for the field's value, using a key made of the Java field name and
 * its JNI type signature. Then it wraps the returned JNI reference as a managed TagInfo through
 * Java.Lang.Object.GetObject. No getter caches its result, so each read goes back into the Java
 * VM. The getters share nothing with each other except _members, and they can be called in any
 * order.
 */
namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	/// <summary>
	///  A TIFF output directory.
	/// </summary>
	public sealed partial class TiffOutputDirectory : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
			/// <summary>
			/// The Register attribute ties this managed property to the Java field named in its
			/// string. That string must match the Java field name exactly, while the C# property
			/// name may differ from it, as ExifTagCreateDate does from EXIF_TAG_CREATE_DATE.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CREATE_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCreateDate {
				// The property has no setter, so callers can only read it. Each read fetches the
				// field again, so a new value in the Java field would show up on the next call.
				get {
					// The key is the Java field name, a dot, then the field's JNI type signature.
					// Here that is EXIF_TAG_CREATE_DATE and
					// Lorg/apache/sanselan/formats/tiff/constants/TagInfo;, which is the class
					// org.apache.sanselan.formats.tiff.constants.TagInfo written with slashes, an
					// L prefix and a closing semicolon. If either half fails to match a static
					// field on the Java class, the lookup raises an error instead of returning a
					// value.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CREATE_DATE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// f is a JNI local reference. Passing its Handle with TransferLocalRef gives
					// ownership of that reference to GetObject, which releases it once the managed
					// wrapper exists, so the getter must not touch f afterwards. If the Java field
					// holds null, the handle is zero and GetObject returns null, so callers should
					// expect a possible null TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This follows the same pattern as ExifTagCreateDate, and only the Register name and
			/// the lookup key change. Both must name the same Java field, or the attribute's
			/// metadata and the value actually read will disagree.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CURRENT_ICCPROFILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentIccprofile {
				get {
					// The managed name ExifTagCurrentIccprofile is built from
					// EXIF_TAG_CURRENT_ICCPROFILE by dropping the underscores and capitalising
					// each underscore-separated word. ICCPROFILE is a single word in the key, so
					// it becomes Iccprofile.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CURRENT_ICCPROFILE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Because nothing is cached, reading this property twice makes two JNI field
					// reads and two GetObject calls. Code that uses the tag repeatedly, such as
					// inside a loop, can keep the returned TagInfo in a local variable instead.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The lookup matches the whole key exactly, so only this getter reads
			/// EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX. A key that is a prefix or an extension of
			/// another key names a different field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentPreProfileMatrix {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetObject may return a managed wrapper that is already registered for the
					// same Java object rather than creating a new one. Disposing the TagInfo
					// returned here can therefore affect other code holding that same wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_CUSTOM_RENDERED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCustomRendered {
				get {
					// f is declared with var, so its type is whatever GetObjectValue returns. Only
					// its Handle is used in the next step.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CUSTOM_RENDERED.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_CLIP_PATH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagClipPath {
				get {
					// A failure to find the Java class or the field arises in this GetObjectValue
					// call. It propagates out of the property getter because nothing here catches
					// it.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CLIP_PATH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_CODING_METHODS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCodingMethods {
				get {
					// Each getter keeps its reference only in the local variable f, so concurrent
					// reads from several threads never share that variable. The getter adds no
					// locking of its own.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CODING_METHODS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_CHARACTERIZATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorCharacterization {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COLOR_CHARACTERIZATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Callers reach these properties as
			/// TiffOutputDirectory.InterfaceConsts.ExifTagColorMap. InterfaceConsts is static, so
			/// it has no instances and every member in it must also be static.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MAP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMap {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COLOR_MAP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MATRIX_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix1 {
				get {
					// ExifTagColorMatrix1 and ExifTagColorMatrix2 differ only in the trailing
					// digit of their keys, _1 and _2. A wrong digit in one key would make both
					// properties read the same Java field without any error.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COLOR_MATRIX_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MATRIX_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix2 {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COLOR_MATRIX_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorResponseUnit {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COLOR_RESPONSE_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_SEQUENCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSequence {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COLOR_SEQUENCE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_SPACE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSpace {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COLOR_SPACE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The generic argument of GetObject fixes the managed type that is returned.
					// It names the same class as the signature in the key:
					// Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo in C# and
					// org/apache/sanselan/formats/tiff/constants/TagInfo in JNI form.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_TABLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorTable {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COLOR_TABLE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// TransferLocalRef is the right choice here because f is a fresh local
					// reference owned by this getter. With DoNotTransfer, that local reference
					// would stay alive until the current JNI frame ends.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COMPONENTS_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagComponentsConfiguration {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COMPONENTS_CONFIGURATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COMPRESSED_BITS_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompressedBitsPerPixel {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COMPRESSED_BITS_PER_PIXEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The global:: prefixes resolve every type name from the root namespace. As a
					// result, a type or namespace with the same name nested under
					// Org.Apache.Sanselan cannot capture these references.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COMPRESSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompression {
				get {
					// ExifTagCompression reads EXIF_TAG_COMPRESSION, not
					// EXIF_TAG_COMPRESSED_BITS_PER_PIXEL, which the getter just above reads. The
					// two keys share a stem, but the exact-match lookup keeps them apart.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COMPRESSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConsecutiveBadFaxLines {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_CONTRAST_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast1 {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CONTRAST_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_CONTRAST_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast2 {
				get {
					// As with the colour matrices, only the final digit separates this key from
					// the one used by ExifTagContrast1.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CONTRAST_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_CONVERTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConverter {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_CONVERTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_COPYRIGHT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCopyright {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_COPYRIGHT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null TagInfo from any of these getters means the Java field itself held
					// null. No getter here substitutes a default value.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DATA_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDataType {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DATA_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The managed names follow the Java field names word by word, as
			/// EXIF_TAG_DATE_TIME_ORIGINAL becomes ExifTagDateTimeOriginal. Reversing that rule
			/// leads from any property in this class to the Java field behind it.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_DATE_TIME_ORIGINAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDateTimeOriginal {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DATE_TIME_ORIGINAL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DECODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDecode {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DECODE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DEFAULT_CROP_ORIGIN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropOrigin {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DEFAULT_CROP_ORIGIN.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DEFAULT_CROP_SIZE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropSize {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DEFAULT_CROP_SIZE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DEFAULT_IMAGE_COLOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultImageColor {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DEFAULT_IMAGE_COLOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DEFAULT_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultScale {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DEFAULT_SCALE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DEVICE_SETTING_DESCRIPTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDeviceSettingDescription {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DEVICE_SETTING_DESCRIPTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DIGITAL_ZOOM_RATIO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDigitalZoomRatio {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DIGITAL_ZOOM_RATIO.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The Dng in these managed names comes from the DNG word in the Java keys. It is kept
			/// as one word and capitalised like every other word in the name.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_DNG_ADOBE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngAdobeData {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DNG_ADOBE_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DNG_BACKWARD_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngBackwardVersion {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DNG_BACKWARD_VERSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DNG_LENS_INFO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngLensInfo {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DNG_LENS_INFO.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DNG_PENTAX_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPentaxData {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DNG_PENTAX_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DNG_PRIVATE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPrivateData {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DNG_PRIVATE_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DNG_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngVersion {
				get {
					// ExifTagDngVersion and ExifTagDngBackwardVersion read separate fields. The
					// lookup does not relate them, even though both keys contain VERSION.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DNG_VERSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DOCUMENT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDocumentName {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DOCUMENT_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_DOT_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDotRange {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_DOT_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ExifTagExifImageLength and ExifTagExifImageWidth keep the repeated Exif because each
			/// managed name is built from the full Java field name, including the EXIF_TAG_ prefix
			/// and the EXIF word after it.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_EXIF_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageLength {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXIF_IMAGE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXIF_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageWidth {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXIF_IMAGE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXIF_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifVersion {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXIF_VERSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXTRA_SAMPLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExtraSamples {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXTRA_SAMPLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposure {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXPOSURE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_COMPENSATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureCompensation {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXPOSURE_COMPENSATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_INDEX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndex {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXPOSURE_INDEX.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndexExifIfd {
				get {
					// EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD is a separate Java field from
					// EXIF_TAG_EXPOSURE_INDEX, which the getter just above reads. The two
					// properties can return different TagInfo objects, and nothing here links
					// them, so callers must choose the property by name.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureMode {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXPOSURE_MODE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_PROGRAM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureProgram {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXPOSURE_PROGRAM.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureTime {
				get {
					// Reading ExifTagExposureTime and then ExifTagExposureProgram makes two
					// independent lookups. No getter depends on another having run first.
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXPOSURE_TIME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_EXIF_OFFSET comes after EXPOSURE_TIME here rather than in alphabetical
			/// order. The order of declaration has no effect on what any getter returns.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_EXIF_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifOffset {
				get {
					var f = _members.StaticFields.GetObjectValue ("EXIF_TAG_EXIF_OFFSET.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// As in every getter in this class, the wrapper is built from the local
					// reference, and that reference is released in the process. The caller is left
					// holding only the managed TagInfo, or null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (f.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
