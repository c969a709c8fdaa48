/*
 * Exposes a run of Java static fields of type TagInfo as read-only static C# properties on
 * TiffOutputDirectory.InterfaceConsts. Every getter follows one path. It asks the shared _members
 * accessor for a static object field, using a key made of the Java field name, a dot and the JNI
 * type signature. It then hands the returned local reference to Java.Lang.Object.GetObject, which
 * yields the TagInfo wrapper. Nothing is cached here, so each read crosses into the JVM again; the
 * properties hold no state of their own and need no call order.
 */
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	public sealed partial class TiffOutputDirectory : Java.Lang.Object
	{
		public static partial class InterfaceConsts {
			/// <summary>
			/// Register ties the property to the Java field EXIF_TAG_MDFILE_UNITS, and that name
			/// must match the prefix of the lookup key below exactly. A typo in either string only
			/// shows up as a failed field lookup when the getter runs, not as a build error.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MDFILE_UNITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileUnits
			{
				// Getter only: the Java field is read on every access, so a caller that needs the
				// value repeatedly can keep the returned object instead of paying for a JNI lookup
				// each time.
				get {
					// GetObjectValue returns a JNI local reference, and TransferLocalRef hands its
					// ownership to GetObject. GetObject releases it once the wrapper holds its own
					// reference, so the raw handle must not be used or freed again afterwards.
					// When the Java field holds null the handle is zero and the property returns
					// null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MDFILE_UNITS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup pattern for EXIF_TAG_MDLAB_NAME. The key appends the signature
			/// Lorg/apache/sanselan/formats/tiff/constants/TagInfo; so the JVM resolves a field of
			/// exactly that type, and a field of the same name but another type would not be found.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MDLAB_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdlabName
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MDLAB_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_MDPREP_DATE maps to ExifTagMdprepDate by turning each underscore-separated
			/// word into a capitalised word. The C# name can change freely, while both strings must
			/// keep the Java field name.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MDPREP_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepDate
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MDPREP_DATE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_MDPREP_TIME at call time, so a change made to that field on the Java
			/// side would be seen on the next read.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MDPREP_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepTime
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MDPREP_TIME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_MDSAMPLE_INFO. The return type is written fully qualified with
			/// global:: so the name cannot bind to a same-named type nearer this namespace.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MDSAMPLE_INFO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdsampleInfo
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MDSAMPLE_INFO.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_MDSCALE_PIXEL. The signature in the key uses slashes, a leading L and
			/// a trailing semicolon, the form JNI requires for object field types, not the dotted
			/// Java class name.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MDSCALE_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdscalePixel
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MDSCALE_PIXEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_METERING_MODE. Like every getter here, any failure of the field read
			/// is not handled in this property and propagates to the caller.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_METERING_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMeteringMode
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_METERING_MODE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_MIN_SAMPLE_VALUE. The property is static, so it needs no
			/// TiffOutputDirectory instance and can be read before any directory is created.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMinSampleValue
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_MODEL is a distinct Java field from EXIF_TAG_MODEL_2 below. Copying one
			/// getter to make the other needs both the Register string and the key edited, since
			/// the compiler checks neither.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MODEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_MODEL_2 becomes ExifTagModel2: the underscore before the digit is dropped
			/// in the C# name but kept in both strings.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODEL_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel2
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MODEL_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_MODEL_TIE_POINT. The Register attribute carries the field name only,
			/// while the lookup key adds the type, and the two must agree on the name part.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODEL_TIE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTiePoint
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MODEL_TIE_POINT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_MODEL_TRANSFORM. If the Java class lacks this field, the static field
			/// lookup fails when this getter runs, so the error surfaces at the first read of the
			/// property.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODEL_TRANSFORM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTransform
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MODEL_TRANSFORM.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Entries run in ASCII order of the Java field name. MODE_NUMBER follows
			/// MODEL_TRANSFORM because L (76) sorts before underscore (95), and a new property
			/// keeps the list searchable by slotting in the same way.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModeNumber
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MODE_NUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_MODIFY_DATE. GetObject's type argument and the signature in the key
			/// both name TagInfo, and they must name the same class for the wrapper to match the
			/// Java object.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODIFY_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModifyDate
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MODIFY_DATE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_MOIRE_FILTER. The getter has no try or catch, so a lookup failure
			/// here reaches whoever touched the property.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MOIRE_FILTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMoireFilter
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MOIRE_FILTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_NOISE_1 follows the digit rule: ExifTagNoise1 drops the underscore before
			/// the number.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_NOISE_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise1
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_NOISE_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_NOISE_2. The two NOISE getters differ in one character yet look up
			/// separate Java fields, so they can return different TagInfo objects.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_NOISE_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise2
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_NOISE_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// NUMBEROF is one word in the Java name, so the C# name is ExifTagNumberofInks with a
			/// lower-case o. Changing that spelling would not affect the lookup, which uses only
			/// the strings.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_NUMBEROF_INKS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNumberofInks
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_NUMBEROF_INKS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_OCE_APPLICATION_SELECTOR starts the four OCE fields, which sort by the word
			/// after OCE_: APPLICATION, IDNUMBER, IMAGE, SCANJOB.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceApplicationSelector
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OCE_APPLICATION_SELECTOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_OCE_IDNUMBER. TransferLocalRef fits because GetObjectValue yields a
			/// fresh local reference that no other code here frees.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_IDNUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceIdnumber
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OCE_IDNUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_OCE_IMAGE_LOGIC. The Handle taken from the returned reference is the
			/// raw JNI pointer GetObject expects; it is used once and not stored.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_IMAGE_LOGIC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceImageLogic
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OCE_IMAGE_LOGIC.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_OCE_SCANJOB_DESC ends the OCE group. The C# name keeps SCANJOB as one word,
			/// giving ExifTagOceScanjobDesc.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_SCANJOB_DESC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceScanjobDesc
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OCE_SCANJOB_DESC.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_OFFSET_SCHEMA. The property has no setter, so managed code can only
			/// read this Java field, never replace it.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OFFSET_SCHEMA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOffsetSchema
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OFFSET_SCHEMA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_OLD_SUBFILE_TYPE. Each key is the field name, one dot, then the
			/// signature; dropping the dot or the trailing semicolon would break the lookup for
			/// that property alone.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OLD_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOldSubfileType
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OLD_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_OPIPROXY has no separator after OPI in the Java name, so the C# name is
			/// ExifTagOpiproxy as one word.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OPIPROXY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOpiproxy
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OPIPROXY.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java field EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR has two underscores after OPTO.
			/// The C# name ExifTagOptoElectricConvFactor collapses them, but both strings must keep
			/// the double underscore or the field will not be found.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOptoElectricConvFactor
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ExifTagOrientation reads EXIF_TAG_ORIENTATION. Because each read crosses JNI,
			/// reading it inside a loop costs one field lookup per pass.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOrientation
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_ORIENTATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_ORIGINAL_RAW_FILE_DATA and the NAME field after it share every word but the
			/// last. They sort DATA before NAME, D before N.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileData
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_ORIGINAL_RAW_FILE_NAME. Swapping this property with the DATA one
			/// would still compile, as both return TagInfo, so only the strings keep them apart.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileName
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_OTHER_IMAGE_LENGTH pairs by name with EXIF_TAG_OTHER_IMAGE_START below.
			/// LENGTH sorts first, L before S.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageLength
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OTHER_IMAGE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_OTHER_IMAGE_START. Nothing is derived or computed on the managed
			/// side; the value is whatever the Java field refers to.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OTHER_IMAGE_START")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageStart
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OTHER_IMAGE_START.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_OWNER_NAME. OWNER sorts after OTHER because W follows T, which places
			/// it last among the O fields.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OWNER_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOwnerName
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OWNER_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_PAGE_NAME begins the P fields. NAME sorts before NUMBER at the second
			/// letter of that word, A before U.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PAGE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageName
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PAGE_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ExifTagPageNumber keeps the full word NUMBER, unlike fields whose Java name runs
			/// words together.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PAGE_NUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_PHOTOMETRIC_INTERPRETATION. The whole name up to the dot must be
			/// spelled the same in the Register attribute and the key.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_PHOTOSHOP_SETTINGS. PHOTOM sorts before PHOTOS, so this follows the
			/// photometric property.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PHOTOSHOP_SETTINGS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PHOTOSHOP_SETTINGS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_PIXEL_FORMAT starts three PIXEL fields, ordered FORMAT, INTENSITY_RANGE,
			/// SCALE by their next word.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PIXEL_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PIXEL_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Both trailing words of EXIF_TAG_PIXEL_INTENSITY_RANGE become capitalised parts of
			/// ExifTagPixelIntensityRange.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PIXEL_INTENSITY_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_PIXEL_SCALE. Like every getter here, it takes no arguments and
			/// depends only on the shared _members accessor.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PIXEL_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PIXEL_SCALE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_PLANAR_CONFIGURATION. The read does not write to the Java field, so
			/// these getters can be called in any order.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PLANAR_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PLANAR_CONFIGURATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_PREDICTOR is the last single-word field before the six PREVIEW_IMAGE fields
			/// that follow, D sorting before V.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREDICTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PREDICTOR.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0. The digit stays attached in Ifd0 because
			/// the Java name has no underscore before it.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES. The three LENGTH fields come before
			/// the three START fields, each set ordered IFD0, MAKER_NOTES, SUB_IFD1.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// In EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1, SUB_IFD1 becomes SubIfd1, with the
			/// underscore between SUB and IFD dropped.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_PREVIEW_IMAGE_START_IFD0. Each START property has a LENGTH
			/// counterpart above with the same suffix, and their keys differ only in that middle
			/// word.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES. MAKER_NOTES becomes MakerNotes in
			/// the C# name.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1 ends the PREVIEW_IMAGE group. PREVIEW sorts
			/// before PRIMARY because E comes before I.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads EXIF_TAG_PRIMARY_CHROMATICITIES. The result is a managed peer of the Java
			/// TagInfo, usable wherever these bindings take a TagInfo.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PRIMARY_CHROMATICITIES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// PRINT sorts after PRIMARY at the fourth letter, N after M, and the two-word suffix
			/// of EXIF_TAG_PRINT_IM gives ExifTagPrintIm.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PRINT_IM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PRINT_IM.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// EXIF_TAG_PROCESSING_SOFTWARE is the last field in this run. PROCESSING follows PRINT
			/// because O sorts after I.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PROCESSING_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProcessingSoftware
			{
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("EXIF_TAG_PROCESSING_SOFTWARE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
