/*
 * Gives managed code access to Java static TagInfo constants of TiffField, and wraps a Java class
 * nested in TiffField that is built from a TiffField, an offset and a length. Every constant
 * property reads its Java static field through the _members lookup on each access and turns the
 * returned JNI handle into a TagInfo wrapper, so nothing is cached on the managed side. The nested
 * class sends construction and getElementDescription to Java through its own _members table.
 * Java-side calls to that method never reach managed code, because no callback handler is
 * registered for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffField {
		public static partial class InterfaceConsts {
			/// <summary>
			/// The Register name ties the property to the Java static field
			/// TIFF_TAG_PRIMARY_CHROMATICITIES. The same name opens the lookup key below, and both
			/// must match the Java field exactly.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
				get {
					// The key is the field name, a dot, then the JNI type signature, so the read
					// resolves a static field of type
					// org.apache.sanselan.formats.tiff.constants.TagInfo. GetObjectValue yields a
					// local reference, and TransferLocalRef hands ownership of it to GetObject,
					// which releases it. Each access repeats the JNI read, so a caller that uses a
					// tag in a loop can read it once into a local.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PRIMARY_CHROMATICITIES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_REFERENCE_BLACK_WHITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_REFERENCE_BLACK_WHITE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_RESOLUTION_UNIT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_ROWS_PER_STRIP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
				get {
					// Static fields are read without an instance, so these getters need no
					// TiffField object to exist.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_ROWS_PER_STRIP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SAMPLES_PER_PIXEL.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_SAMPLE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SAMPLE_FORMAT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
				get {
					// The property name drops the underscores of the Java field name and starts
					// each word with a capital, so TIFF_TAG_SMAX_SAMPLE_VALUE becomes
					// TiffTagSmaxSampleValue. The Register string and the key decide which Java
					// field is read, not the property name.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SMAX_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SMIN_SAMPLE_VALUE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SOFTWARE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_STRIP_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_STRIP_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_STRIP_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SUBFILE_TYPE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_T4_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_T4_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_T6_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_T6_OPTIONS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TARGET_PRINTER.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_THRESHHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
				get {
					// The doubled H in TIFF_TAG_THRESHHOLDING is part of the Java field name, and
					// the key must keep it letter for letter or the field lookup fails.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_THRESHHOLDING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_BYTE_COUNTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_TILE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_TILE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_OFFSETS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_TILE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_TRANSFER_FUNCTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TRANSFER_FUNCTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_TRANSFER_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TRANSFER_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_UNKNOWN.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_WHITE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_WHITE_POINT.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_XMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XMP.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_XPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_COEFFICIENTS.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_YCBCR_POSITIONING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_POSITIONING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_SUB_SAMPLING.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_YPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YPOSITION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TIFF_TAG_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
				get {
					// If a Java static field holds null, the handle is zero and GetObject returns
					// null, so callers should not assume that any of these properties returns a
					// non-null TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YRESOLUTION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}


		/// <summary>
		/// Bound to the existing Java class TiffField$OversizeValueElement, where the $ marks a
		/// class nested in TiffField. DoNotGenerateAcw=true means no Java callable wrapper is
		/// generated for this managed type. Because the class is sealed, it has no managed
		/// subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffField$OversizeValueElement", DoNotGenerateAcw=true)]
		public sealed class OversizeValueElement : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {

			/// <summary>
			/// JNI class reference for the Java class, taken from _members; it belongs to _members
			/// and callers must not release it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the shared per-type _members, so the Java.Lang.Object base resolves fields
			/// and methods against this Java class rather than against TiffElement.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and the managed type at which
			/// this binding stops. The runtime compares them with an instance's actual type when it
			/// dispatches calls.
			/// </summary>
			protected override System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists, as when GetObject materialises one returned
			/// from Java. The transfer argument tells whether this wrapper now owns javaReference
			/// and must release it.
			/// </summary>
			internal OversizeValueElement (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The JNI signature lists the enclosing TiffField first, because a Java inner class
			/// takes its outer instance as a hidden first constructor parameter. The empty
			/// connector registers no managed override hook.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/TiffField;II)V", "")]
			public unsafe OversizeValueElement (global::Org.Apache.Sanselan.Formats.Tiff.TiffField __self, int offset, int length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built from the JNI name of the declaring type, TiffField, which
				// gives (Lorg/apache/sanselan/formats/tiff/TiffField;II)V, the same string named
				// in Register.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";II)V";
				// The base constructor was given IntPtr.Zero, so a non-zero handle here means a
				// Java object is already attached to this wrapper, and creating another would
				// orphan it.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Arguments are laid out on the stack in signature order: outer instance,
					// offset, then length. A null __self is passed as a null JNI reference rather
					// than throwing here.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (offset);
					__args [2] = new JniArgumentValue (length);
					// StartCreateInstance creates the Java object for the runtime type, SetHandle
					// makes this wrapper own the returned local reference, and
					// FinishCreateInstance completes construction with the same arguments. The
					// handle is set before the finishing call, which works on this instance.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the raw handle of __self was copied into the argument block. KeepAlive
					// stops the garbage collector from finalising __self and releasing that handle
					// before the JNI calls return.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// The empty connector registers no handler, so Java code that calls
			/// getElementDescription on this object runs only the Java implementation.
			/// </summary>
			[global::Android.Runtime.Register ("getElementDescription", "(Z)Ljava/lang/String;", "")]
			public override unsafe string GetElementDescription (bool verbose)
			{
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (verbose);
					// Invokes the Java method through JNI with verbose passed as a boolean. The
					// result is a local reference, which GetString converts to a managed string
					// and releases; a null Java string gives null.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getElementDescription.(Z)Ljava/lang/String;", this, __args);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Per-type JNI lookup table keyed by the Java class name. Every constructor, method
			/// and class lookup in this class goes through it, and the ids passed to it must match
			/// the Java signatures exactly.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffField$OversizeValueElement", typeof (OversizeValueElement));
		}
	}
}
#pragma warning restore 1591
