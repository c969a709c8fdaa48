/*
 * Exposes Java static fields of type TagInfo as read-only static C# properties, nested inside the
 * TiffOutputDirectory binding and read through JNI. Each getter takes the same path. A constant id
 * joins the Java field name with its JNI type signature and goes to the class's shared
 * static-field accessor. That accessor reads the field on the Java side and returns a local JNI
 * reference. Java.Lang.Object.GetObject then wraps that reference in a managed TagInfo, or finds
 * one that already exists, and takes ownership of it. Nothing is cached on the managed side, so
 * every property read is a new JNI call, and the getters do not depend on each other or on call
 * order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public sealed partial class TiffOutputDirectory : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
			/// <summary>
			/// Register ties this property to the Java static field named EXIF_TAG_PROFILE_TYPE,
			/// and the same name must appear as the prefix of the id below, so a change to one must
			/// be made to both.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PROFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProfileType {
				get {
					// The id has two parts joined by a dot: the Java field name, then the field's
					// JNI type descriptor. Here that descriptor is the class
					// org/apache/sanselan/formats/tiff/constants/TagInfo written as L plus the
					// slash-separated name plus a semicolon. Both parts must match the Java
					// declaration exactly, or the field lookup fails.
					const string __id = "EXIF_TAG_PROFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					// The field is resolved through TiffOutputDirectory's member table, not
					// through InterfaceConsts, so it is looked up on the Java class bound to
					// TiffOutputDirectory. The call returns a JniObjectReference that holds a
					// local reference to the field's current value.
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef gives the local reference to GetObject, which releases it
					// once the managed wrapper exists. The reference therefore must not be used or
					// deleted again after this line.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Same pattern as the property above, keyed to the Java field EXIF_TAG_RASTER_PADDING.
			/// Only the Register string, the id prefix and the property name differ.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RASTER_PADDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRasterPadding {
				get {
					const string __id = "EXIF_TAG_RASTER_PADDING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					// The value is fetched again on every read rather than stored in a managed
					// field, so a repeated read costs another JNI call each time.
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Worked example of how the id is built: the field name EXIF_TAG_RATING, then a dot,
			/// then the TagInfo descriptor gives the string below. A typo in either part would make
			/// the lookup fail when the getter is first read.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RATING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRating {
				get {
					const string __id = "EXIF_TAG_RATING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_RATING_PERCENT is a separate Java field from EXIF_TAG_RATING, so it needs
			/// its own id string even though the names share a prefix.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RATING_PERCENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRatingPercent {
				get {
					const string __id = "EXIF_TAG_RATING_PERCENT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					// __v.Handle is the raw reference pointer inside the JniObjectReference
					// struct, and it is the only part GetObject needs to build or locate the
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Read-only: there is no setter, so the Java static field cannot be assigned through
			/// this binding.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawDataUniqueId {
				get {
					const string __id = "EXIF_TAG_RAW_DATA_UNIQUE_ID.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					// Releasing the local reference through the ownership transfer keeps repeated
					// reads, for example in a loop, from piling up entries in the thread's limited
					// JNI local reference table.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to the Java field EXIF_TAG_RAW_FILE; the descriptor in the id repeats the same
			/// TagInfo type used by every getter in this class.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RAW_FILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawFile {
				get {
					const string __id = "EXIF_TAG_RAW_FILE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_REDUCTION_MATRIX_1 and the next property differ only in the trailing digit.
			/// Each digit names a distinct Java field, so the two ids must not be swapped.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix1 {
				get {
					const string __id = "EXIF_TAG_REDUCTION_MATRIX_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_REDUCTION_MATRIX_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix2 {
				get {
					const string __id = "EXIF_TAG_REDUCTION_MATRIX_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					// GetObject is generic over TagInfo, so the caller gets that type directly
					// without casting from Java.Lang.Object.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to EXIF_TAG_REFERENCE_BLACK_WHITE. To add another constant of this kind, copy
			/// this block and change the Register string, the id prefix and the property name
			/// together.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_REFERENCE_BLACK_WHITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReferenceBlackWhite {
				get {
					const string __id = "EXIF_TAG_REFERENCE_BLACK_WHITE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Mapped to the Java field EXIF_TAG_RELATED_IMAGE_FILE_FORMAT; the C# name is the Java
			/// name in Pascal case with the underscores removed.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RELATED_IMAGE_FILE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageFileFormat {
				get {
					const string __id = "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_RELATED_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageLength {
				get {
					const string __id = "EXIF_TAG_RELATED_IMAGE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					// The static-field accessor is shared by all getters in this class, so every
					// lookup goes through the same member table and the same Java class.
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_RELATED_IMAGE_WIDTH pairs in naming with the length property above, but the
			/// two are read independently and neither getter calls the other.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RELATED_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageWidth {
				get {
					const string __id = "EXIF_TAG_RELATED_IMAGE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to the Java field EXIF_TAG_RELATED_SOUND_FILE, using the same lookup and wrap
			/// steps as the others.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RELATED_SOUND_FILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedSoundFile {
				get {
					const string __id = "EXIF_TAG_RELATED_SOUND_FILE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagResolutionUnit {
				get {
					// The id is a compile-time const, so the concatenated name and descriptor live
					// in the assembly and are not built at run time.
					const string __id = "EXIF_TAG_RESOLUTION_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Maps to EXIF_TAG_ROWS_PER_STRIP. Whatever TagInfo value the Java side holds in that
			/// field at the moment of the read is what comes back.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_ROWS_PER_STRIP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRowsPerStrip {
				get {
					const string __id = "EXIF_TAG_ROWS_PER_STRIP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to EXIF_TAG_SAMPLES_PER_PIXEL. Note that EXIF_TAG_SAMPLE_FORMAT just below is
			/// a different field with a different id.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SAMPLES_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSamplesPerPixel {
				get {
					const string __id = "EXIF_TAG_SAMPLES_PER_PIXEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SAMPLE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSampleFormat {
				get {
					const string __id = "EXIF_TAG_SAMPLE_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					// If a managed peer for the same Java object is already registered, GetObject
					// can return that peer instead of building a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_SATURATION_1 and EXIF_TAG_SATURATION_2 are two separate Java fields, so
			/// each has its own id ending in its own digit.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SATURATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation1 {
				get {
					const string __id = "EXIF_TAG_SATURATION_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SATURATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation2 {
				get {
					const string __id = "EXIF_TAG_SATURATION_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to EXIF_TAG_SCENE_CAPTURE_TYPE. EXIF_TAG_SCENE_TYPE, below it, is a different
			/// field despite the shared prefix.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SCENE_CAPTURE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneCaptureType {
				get {
					const string __id = "EXIF_TAG_SCENE_CAPTURE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SCENE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneType {
				get {
					const string __id = "EXIF_TAG_SCENE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_SECURITY_CLASSIFICATION has a sibling field with the _EXIF_IFD suffix, and
			/// the two getters must keep their ids distinct.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SECURITY_CLASSIFICATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassification {
				get {
					const string __id = "EXIF_TAG_SECURITY_CLASSIFICATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassificationExifIfd {
				get {
					// The suffix _EXIF_IFD is part of the Java field name itself, so it appears in
					// the id exactly as written in the Register attribute.
					const string __id = "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to EXIF_TAG_SELF_TIMER_MODE; the getter body follows the fixed three-step
			/// sequence of id, fetch and wrap used throughout.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SELF_TIMER_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSelfTimerMode {
				get {
					const string __id = "EXIF_TAG_SELF_TIMER_MODE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The property name ExifTagSeminfo keeps the Java spelling EXIF_TAG_SEMINFO, so it has
			/// no inner capital letters.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SEMINFO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSeminfo {
				get {
					const string __id = "EXIF_TAG_SEMINFO.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_SENSING_METHOD and the EXIF_TAG_SENSING_METHOD_EXIF_IFD field below are
			/// read by separate getters with separate ids.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SENSING_METHOD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethod {
				get {
					const string __id = "EXIF_TAG_SENSING_METHOD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethodExifIfd {
				get {
					const string __id = "EXIF_TAG_SENSING_METHOD_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to the Java field EXIF_TAG_SERIAL_NUMBER, resolved on TiffOutputDirectory's
			/// Java class like every other field here.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SERIAL_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSerialNumber {
				get {
					const string __id = "EXIF_TAG_SERIAL_NUMBER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_SHADOWS and EXIF_TAG_SHADOW_SCALE differ in more than a suffix, and each
			/// needs its exact Java spelling in both the Register string and the id.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SHADOWS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadows {
				get {
					const string __id = "EXIF_TAG_SHADOWS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SHADOW_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadowScale {
				get {
					const string __id = "EXIF_TAG_SHADOW_SCALE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_SHARPNESS_1, like the other numbered pairs, maps one C# property to one
			/// Java field, with the digit carried into the C# name.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SHARPNESS_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness1 {
				get {
					const string __id = "EXIF_TAG_SHARPNESS_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SHARPNESS_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness2 {
				get {
					const string __id = "EXIF_TAG_SHARPNESS_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to EXIF_TAG_SHUTTER_SPEED_VALUE; the getter returns the TagInfo object stored
			/// in that field, not a copy of its contents made on the managed side.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SHUTTER_SPEED_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShutterSpeedValue {
				get {
					const string __id = "EXIF_TAG_SHUTTER_SPEED_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Maps to EXIF_TAG_SITE; the whole id is the field name followed by the shared TagInfo
			/// descriptor.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSite {
				get {
					const string __id = "EXIF_TAG_SITE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_SMAX_SAMPLE_VALUE is kept exactly as spelled in Java, and the C# name
			/// ExifTagSmaxSampleValue follows it without expansion.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmaxSampleValue {
				get {
					const string __id = "EXIF_TAG_SMAX_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_SMIN_SAMPLE_VALUE mirrors the field above; the id differs only in that one
			/// word.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SMIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSminSampleValue {
				get {
					const string __id = "EXIF_TAG_SMIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to EXIF_TAG_SMOOTHNESS through the same JNI static-field read.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SMOOTHNESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmoothness {
				get {
					const string __id = "EXIF_TAG_SMOOTHNESS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Maps to the Java field EXIF_TAG_SOFTWARE; as with the others, each access crosses
			/// into Java to read the value.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSoftware {
				get {
					const string __id = "EXIF_TAG_SOFTWARE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The spatial-frequency pair follows the numbered-field rule: suffix 1 here and suffix
			/// 2 below, each with its own id.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse1 {
				get {
					const string __id = "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse2 {
				get {
					const string __id = "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to EXIF_TAG_SPECTRAL_SENSITIVITY, using the same descriptor and the same
			/// ownership transfer as every getter here.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SPECTRAL_SENSITIVITY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpectralSensitivity {
				get {
					const string __id = "EXIF_TAG_SPECTRAL_SENSITIVITY.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The property name ExifTagStoNits keeps the Java field name EXIF_TAG_STO_NITS exactly
			/// as spelled.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_STO_NITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStoNits {
				get {
					const string __id = "EXIF_TAG_STO_NITS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Maps to EXIF_TAG_STRIP_ROW_COUNTS; the value comes back as a TagInfo wrapper like
			/// every other getter.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_STRIP_ROW_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStripRowCounts {
				get {
					const string __id = "EXIF_TAG_STRIP_ROW_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to EXIF_TAG_SUBFILE_TYPE. Note that EXIF_TAG_SUB_IFD further down is a
			/// separate field with a different underscore pattern.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubfileType {
				get {
					const string __id = "EXIF_TAG_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// EXIF_TAG_SUBJECT_DISTANCE and EXIF_TAG_SUBJECT_DISTANCE_RANGE are distinct fields,
			/// and each getter reads only its own.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SUBJECT_DISTANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistance {
				get {
					const string __id = "EXIF_TAG_SUBJECT_DISTANCE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistanceRange {
				get {
					const string __id = "EXIF_TAG_SUBJECT_DISTANCE_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The subject-location pair is numbered like the other pairs: suffix 1 here and suffix
			/// 2 below, each tied to its own Java field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SUBJECT_LOCATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation1 {
				get {
					const string __id = "EXIF_TAG_SUBJECT_LOCATION_1.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.Register ("EXIF_TAG_SUBJECT_LOCATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation2 {
				get {
					const string __id = "EXIF_TAG_SUBJECT_LOCATION_2.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Bound to EXIF_TAG_SUB_IFD. The underscore between SUB and IFD is part of the Java
			/// name and must stay in the id.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubIfd {
				get {
					const string __id = "EXIF_TAG_SUB_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Last getter in this block, mapped to EXIF_TAG_SUB_SEC_TIME, and read through the
			/// same fetch-and-wrap path as all the others.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SUB_SEC_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTime {
				get {
					const string __id = "EXIF_TAG_SUB_SEC_TIME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
					var __v = TiffOutputDirectory._members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
