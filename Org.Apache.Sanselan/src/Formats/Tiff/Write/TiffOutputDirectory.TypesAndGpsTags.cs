/*
 * Exposes Java static fields from the Sanselan TIFF library as C# static properties:
 * directory-type constants, single field-type objects, arrays of allowed field types, and GPS tag
 * descriptors. Each getter builds a lookup string from the Java field name and its JNI type
 * descriptor. It passes that string to _members.StaticFields.GetObjectValue and takes the raw
 * handle of the reference it returns. A single object is wrapped with GetObject<T>, and an array
 * becomes an IList through JavaArray<T>.FromJniHandle. Nothing is cached on the C# side, so every
 * read goes back into the Java runtime, and the getters share no state beyond _members and need no
 * call order.
 */
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	public sealed partial class TiffOutputDirectory : global::Java.Lang.Object {
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register name must match the Java static field name exactly, because the binding
			/// maps this property to that field. The same name also opens the lookup string in the
			/// getter, so the two must change together.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_DIRECTORY_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
				// No backing field exists, so each read makes a fresh JNI field access. A caller
				// reading this inside a loop pays one cross-runtime call per iteration and should
				// keep the result in a local if that matters.
				get {
					// The lookup key is the field name, a dot, then the JNI descriptor "L", the
					// slash-separated class path, and ";". The "$" marks ExifDirectoryType as a
					// nested class of TiffDirectoryConstants. A mismatch in either part still
					// compiles but fails when this getter runs.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_MAKER_NOTES.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This follows the same pattern as ExifDirectoryMakerNotes: one static object field of
			/// type ExifDirectoryType is read and wrapped. Only the field name inside the lookup
			/// string differs.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_DIRECTORY_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
				get {
					// TransferLocalRef hands the local JNI reference from the field read to the
					// wrapper GetObject produces, and that wrapper becomes responsible for
					// releasing it. Choosing another ownership value changes who must release the
					// reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_SUB_IFD.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ExifDirectorySubIfd1 differs from ExifDirectorySubIfd only by the suffix in the
			/// Register name and the lookup string. Both places must carry the same suffix, or the
			/// property reads a different field or none.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_DIRECTORY_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
				get {
					// If the Java field holds null, the handle passed here is IntPtr.Zero and
					// GetObject returns null rather than a wrapper. Callers should therefore allow
					// for a null directory type.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_SUB_IFD1.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ExifDirectorySubIfd2 repeats the SubIfd1 pattern with suffix 2. Adding another
			/// numbered directory means copying this block and changing the suffix in both the
			/// Register attribute and the lookup string.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_DIRECTORY_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_SUB_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ExifDirectoryUnknown is read exactly like the other directory constants and has the
			/// same ExifDirectoryType descriptor. The code gives it no special handling.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_DIRECTORY_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
				get {
					// The descriptor string repeats the full class path for every property. If the
					// Java constants class moves to another package, every one of these strings
					// must be updated by hand.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_UNKNOWN.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The TIFF_DIRECTORY constants, although named for TIFF directories rather than EXIF
			/// ones, use the same ExifDirectoryType descriptor as the EXIF_DIRECTORY ones. Their
			/// Java fields must be declared with that type for the lookup to succeed.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_DIRECTORY_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
				get {
					// TiffDirectoryIfd0 is read the same way as the EXIF constants above. For
					// example, the key here is "TIFF_DIRECTORY_IFD0" followed by the
					// ExifDirectoryType descriptor.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_IFD0.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// TiffDirectoryIfd1 differs from TiffDirectoryIfd0 only by the digit in its field
			/// name.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_DIRECTORY_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_IFD1.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// TiffDirectoryIfd2 continues the numbered sequence with the same type and the same
			/// wrapping.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_DIRECTORY_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// TiffDirectoryIfd3 is the last numbered IFD constant exposed here. The code defines
			/// no higher numbers.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_DIRECTORY_IFD3")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_IFD3.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// TiffDirectoryRoot is read independently of TiffDirectoryIfd0. Nothing here shows
			/// whether the two Java fields refer to the same object, so callers should not assume
			/// reference equality.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_DIRECTORY_ROOT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_ROOT.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Available field types </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPES")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
				// Each read of this property makes a new JNI call that returns the array as it
				// currently stands in Java.
				get {
					// The leading "[" in the descriptor marks a Java array of FieldType. That is
					// why this getter uses JavaArray<FieldType>.FromJniHandle and returns an IList
					// instead of GetObject and a single object.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPES.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeAny is an array-valued field like FieldTypes, so it is exposed as an IList
			/// of FieldType rather than a single FieldType.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_ANY")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
				get {
					// The element type in JavaArray<FieldType> must agree with the element class
					// after "[L" in the descriptor. If they diverge, the list's element wrappers
					// would be typed differently from the Java array's contents.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_ANY.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Both the property type and the descriptor name the subclass FieldTypeASCII, not the
			/// base FieldType. The descriptor must match the Java field's declared type, so
			/// changing one without the other makes the lookup fail.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_ASCII")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
				get {
					// Because GetObject is given FieldTypeASCII, callers receive the subclass
					// wrapper directly and need no cast to reach members specific to that
					// subclass.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_ASCII.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeByte is typed as its own subclass, like FieldTypeAscii, and its descriptor
			/// ends in FieldTypeByte rather than FieldType.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_BYTE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_BYTE.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeDescriptionAny is an array of FieldType, read and converted the same way as
			/// FieldTypeAny but from its own Java field.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_ANY")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAny {
				get {
					// FromJniHandle receives the same TransferLocalRef ownership as the
					// single-object getters, so the array wrapper owns the local reference it is
					// given.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_ANY.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines fields which are only of type ASCII </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_ASCII")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAscii {
				get {
					// This getter reads the FIELD_TYPE_DESCRIPTION_ASCII array field. Its contents
					// are whatever the Java side placed there, and the C# side adds no checks.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_ASCII.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines fields which are only of type BYTE </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_BYTE")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte {
				get {
					// The byte description list comes from its own Java field with the same array
					// descriptor shape as the other FIELD_TYPE_DESCRIPTION lists.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_BYTE.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines fields which are only of type BYTE or SHORT </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort {
				get {
					// The combined byte-or-short list is a separate Java field, not something
					// built here by merging the byte and short lists.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines fields which are only of type LONG </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_LONG")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong {
				get {
					// This getter is identical in form to the other description lists; only the
					// field name in the lookup string changes.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_LONG.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines fields which are only of type SHORT or LONG </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort {
				// FieldTypeDescriptionLongOrShort and FieldTypeDescriptionShortOrLong read two
				// distinct Java fields. Nothing here shows whether they hold the same array, so
				// callers should not assume the same contents or identity.
				get {
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines fields which are only of type RATIONAL </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_RATIONAL")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational {
				get {
					// The rational description list is read as an array of the base FieldType,
					// even though a separate FieldTypeRational subclass exists below.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_RATIONAL.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines description of fields which are only of type SHORT </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort {
				get {
					// The short description list comes from its own field with the same IList
					// conversion as the lists above.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_SHORT.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines fields which are only of type SHORT or LONG </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong {
				// FieldTypeDescriptionShortOrLong is the counterpart of
				// FieldTypeDescriptionLongOrShort with the words in the other order, and each
				// getter names only its own field.
				get {
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines descriptions where we are unsure of how to interpret however we don't see any better way to do this right now... </para>
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown {
				get {
					// FieldTypeDescriptionUnknown uses the same descriptor shape as the other
					// description lists.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DESCRIPTION_UNKNOWN.[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeDouble is typed as the base FieldType, unlike FieldTypeAscii or
			/// FieldTypeLong. Callers get only base-class members unless they cast, and the
			/// descriptor names FieldType to match.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_DOUBLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_DOUBLE.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeFloat is also typed as the base FieldType, so its lookup string ends in
			/// FieldType;, not in a subclass name.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_FLOAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_FLOAT.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeLong is typed as its subclass, and GetObject is given FieldTypeLong so that
			/// the wrapper exposes that subclass's members.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_LONG")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_LONG.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeRational is likewise typed as its own subclass, with the descriptor naming
			/// FieldTypeRational.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_RATIONAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_RATIONAL.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The signed-byte type is exposed only as the base FieldType, so no subclass-specific
			/// members are available through this property.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SBYTE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_SBYTE.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeShort is one of the field types exposed as a subclass. FieldTypeSshort
			/// below is typed as the base FieldType instead.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SHORT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_SHORT.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeSlong follows the base-typed pattern used by FieldTypeDouble and
			/// FieldTypeFloat.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SLONG")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_SLONG.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeSrational is base-typed, unlike FieldTypeRational, which is exposed as a
			/// subclass.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SRATIONAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_SRATIONAL.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeSshort reads its own field and wraps it as the base FieldType.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SSHORT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_SSHORT.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeUndefined is a single FieldType object, separate from the
			/// FieldTypeDescriptionUnknown list.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_UNDEFINED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_UNDEFINED.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FieldTypeUnknown is another single base-typed object, read from the
			/// FIELD_TYPE_UNKNOWN field.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (_members.StaticFields.GetObjectValue ("FIELD_TYPE_UNKNOWN.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// AllGpsTags is an array of TagInfo, so it goes through
			/// JavaArray&lt;TagInfo&gt;.FromJniHandle like the field-type lists.
			/// </summary>
			[global::Android.Runtime.Register ("ALL_GPS_TAGS")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllGpsTags {
				get {
					// The element class in this descriptor is TagInfo under the constants package,
					// not a fieldtypes class. The JavaArray type argument matches that element
					// class.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (_members.StaticFields.GetObjectValue ("ALL_GPS_TAGS.[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Each GPS tag property returns one TagInfo from its own static field. The code does
			/// not show whether these objects also appear in AllGpsTags, so callers should not
			/// assume it.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitude {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_ALTITUDE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines the GPS altitude reference which tells you whether the altitude if above or below sea level. </para>
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitudeRef {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_ALTITUDE_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// GpsTagGpsAreaInformation is read and wrapped like GpsTagGpsAltitude; only the field
			/// name in the lookup string differs.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_AREA_INFORMATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAreaInformation {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_AREA_INFORMATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The date-stamp tag is a single TagInfo and is fetched afresh on every access.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DATE_STAMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDateStamp {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DATE_STAMP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// GpsTagGpsDestBearing and GpsTagGpsDestBearingRef are separate fields, each read by
			/// its own getter and wrapped independently.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearing {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DEST_BEARING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearingRef {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DEST_BEARING_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Defines the GPS destination distance.  It's generally accompanied by a distance reference which indicated whether we are working in KM miles or knots. </para>
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistance {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DEST_DISTANCE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The distance reference tag reads its own field. The doc comment on
			/// GpsTagGpsDestDistance describes how the two relate, but the code here does not link
			/// the reads.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistanceRef {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DEST_DISTANCE_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// GpsTagGpsDestLatitude is read exactly like the other single GPS tags, from its own
			/// field with the TagInfo descriptor.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitude {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DEST_LATITUDE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This reference tag is paired by name with GpsTagGpsDestLatitude, yet the two reads
			/// are fully independent.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitudeRef {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DEST_LATITUDE_REF.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LONGITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitude {
				get {
					// GpsTagGpsDestLongitude is the last GPS tag exposed here. It uses the same
					// lookup and wrapping, so another tag would be added by copying this block
					// with a new field name.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("GPS_TAG_GPS_DEST_LONGITUDE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
