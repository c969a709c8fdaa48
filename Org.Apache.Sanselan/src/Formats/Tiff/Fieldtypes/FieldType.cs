/*
 * Wraps a Java class as an abstract managed type with two operations: GetSimpleValue turns a
 * TiffField into a Java object, and WriteData turns a Java object plus an int byte order into
 * bytes. A nested InterfaceConsts class exposes static TagInfo fields of that Java class as
 * properties, reading each through JNI on every access. FieldTypeInvoker is the concrete subclass
 * that can wrap a Java instance of this abstract class. Its overrides pack arguments into a stack
 * array of JniArgumentValue and call the Java method by a name-plus-signature id, using the
 * per-class _members lookup table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']"
	[global::Android.Runtime.Register("org/apache/sanselan/formats/tiff/fieldtypes/FieldType", DoNotGenerateAcw=true)]
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions
	{
		/// <summary>
		/// Lookup table bound to this Java class name. The new modifier hides the base class's
		/// table, so every InterfaceConsts getter resolves its static field against this class
		/// rather than the base class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/fieldtypes/FieldType", typeof (FieldType));

		/// <summary>
		/// Only wraps an existing Java reference; it creates no Java object. The transfer mode
		/// tells the base wrapper how to treat that reference.
		/// </summary>
		protected FieldType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The first two strings are the Java method name and its JNI signature, taking a TiffField
		/// and returning java.lang.Object. The third string names the static connector, which
		/// subclasses such as FieldTypeASCII provide so that Java can call a managed override.
		/// </summary>
		[Register ("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public abstract global::Java.Lang.Object GetSimpleValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry);

		/// <summary>
		/// The JNI signature "(Ljava/lang/Object;I)[B" takes an object and an int and returns a
		/// byte array. byteOrder is passed to Java as a raw int, with no check on this side.
		/// </summary>
		[Register ("writeData", "(Ljava/lang/Object;I)[B", "GetWriteData_Ljava_lang_Object_IHandler")]
		public abstract byte[] WriteData (global::Java.Lang.Object o, int byteOrder);

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='FieldType.FieldTypeConsts']"
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// Each property in this class has the same shape. The Register name is the Java static
			/// field, and the id joins that field name and its JNI type descriptor with a dot. Both
			/// must match the Java field exactly, or the lookup fails at run time.
			/// </summary>
			[Register ("TIFF_TAG_ROWS_PER_STRIP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
				get {
					// The descriptor part says the field holds a TagInfo, so the result is wrapped
					// as that type below.
					const string __id = "TIFF_TAG_ROWS_PER_STRIP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					// The value is read from Java on every get and is not cached here. A caller
					// that needs the same constant many times can keep it in a local.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference returned by the field read over
					// to the wrapper. This way repeated reads do not build up JNI local
					// references.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
				get {
					const string __id = "TIFF_TAG_SAMPLES_PER_PIXEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_SAMPLE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
				get {
					const string __id = "TIFF_TAG_SAMPLE_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
				get {
					const string __id = "TIFF_TAG_SMAX_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
				get {
					const string __id = "TIFF_TAG_SMIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
				get {
					const string __id = "TIFF_TAG_SOFTWARE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
				get {
					const string __id = "TIFF_TAG_STRIP_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_STRIP_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
				get {
					const string __id = "TIFF_TAG_STRIP_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup path as the properties above. Adding a constant only needs another
			/// property that copies this pattern with a matching name and id.
			/// </summary>
			[Register ("TIFF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
				get {
					const string __id = "TIFF_TAG_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_T4_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
				get {
					const string __id = "TIFF_TAG_T4_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_T6_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
				get {
					const string __id = "TIFF_TAG_T6_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
				get {
					const string __id = "TIFF_TAG_TARGET_PRINTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The id keeps the field name's spelling exactly as the Java side declares it.
			/// Changing that spelling here would break the lookup, whatever the property name.
			/// </summary>
			[Register ("TIFF_TAG_THRESHHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
				get {
					const string __id = "TIFF_TAG_THRESHHOLDING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
				get {
					const string __id = "TIFF_TAG_TILE_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_TILE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
				get {
					const string __id = "TIFF_TAG_TILE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_TILE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
				get {
					const string __id = "TIFF_TAG_TILE_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_TILE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
				get {
					const string __id = "TIFF_TAG_TILE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_TRANSFER_FUNCTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
				get {
					const string __id = "TIFF_TAG_TRANSFER_FUNCTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_TRANSFER_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
				get {
					const string __id = "TIFF_TAG_TRANSFER_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Like every other getter, this one crosses into Java each time it is read.
			/// </summary>
			[Register ("TIFF_TAG_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
				get {
					const string __id = "TIFF_TAG_UNKNOWN.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_WHITE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
				get {
					const string __id = "TIFF_TAG_WHITE_POINT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_XMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
				get {
					const string __id = "TIFF_TAG_XMP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_XPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
				get {
					const string __id = "TIFF_TAG_XPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
				get {
					const string __id = "TIFF_TAG_XRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
				get {
					const string __id = "TIFF_TAG_YCBCR_COEFFICIENTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_YCBCR_POSITIONING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
				get {
					const string __id = "TIFF_TAG_YCBCR_POSITIONING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
				get {
					const string __id = "TIFF_TAG_YCBCR_SUB_SAMPLING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TIFF_TAG_YPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
				get {
					const string __id = "TIFF_TAG_YPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Last constant in the class. All of these properties share FieldType's _members
			/// table, never the invoker's.
			/// </summary>
			[Register ("TIFF_TAG_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
				get {
					const string __id = "TIFF_TAG_YRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}

	/// <summary>
	/// A non-abstract subclass, so that a Java object of the abstract FieldType class can be
	/// wrapped in a managed object. It is registered to the same Java class name.
	/// </summary>
	[global::Android.Runtime.Register("org/apache/sanselan/formats/tiff/fieldtypes/FieldType", DoNotGenerateAcw=true)]
	internal class FieldTypeInvoker : global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType {

		/// <summary>
		/// Wraps an existing reference only. The transfer mode is passed through unchanged.
		/// </summary>
		public FieldTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This table is separate from FieldType's and is tied to the invoker's own type. The
		/// overrides below use it for method calls, while static field reads still go through
		/// FieldType's table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/apache/sanselan/formats/tiff/fieldtypes/FieldType", typeof (FieldTypeInvoker));

		/// <summary>
		/// Returning this table makes the base wrapper's JNI calls resolve against the invoker's
		/// lookup table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker's managed peer type to the base wrapper as the type its calls are
		/// measured against.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='getSimpleValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public override unsafe global::Java.Lang.Object GetSimpleValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
		{
			// The id is the method name and JNI signature joined by a dot, which is the key
			// _members uses to find the Java method.
			const string __id = "getSimpleValue.(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;";
			try {
				// One slot per Java parameter. The array lives on the stack, so it is valid only
				// inside this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null TiffField becomes IntPtr.Zero, so Java receives null. Otherwise the
				// wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches through the Java object, so the Java subclass's implementation of the
				// abstract method runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned local reference and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrapper reachable until the Java call has returned. Without
				// it, the wrapper could be collected while Java still uses its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("writeData", "(Ljava/lang/Object;I)[B", "GetWriteData_Ljava_lang_Object_IHandler")]
		public override unsafe byte[] WriteData (global::Java.Lang.Object p0, int p1)
		{
			// Method name plus JNI signature, used as the lookup key for writeData.
			const string __id = "writeData.(Ljava/lang/Object;I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is passed by value in the second slot, in the same order as the Java
				// parameters.
				__args [1] = new JniArgumentValue (p1);
				// Java returns a byte array, which is an object, so the object-returning call is
				// used.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Converts the returned Java byte array into a managed byte[] and takes ownership
				// of the local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps p0 alive through the call. The int needs no such guard.
				GC.KeepAlive (p0);
			}
		}

	}
}
