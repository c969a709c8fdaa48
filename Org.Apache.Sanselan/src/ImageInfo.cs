/*
 * Exposes a Java image-description object to managed code as ImageInfo, with read-only properties
 * for size, resolution, color type, format, MIME type, comments, image count and progressive flag,
 * plus Dump and a PrintWriter-based ToString. Calls run both ways: each managed getter forwards
 * through the shared _members table to the Java method over JNI, and each n_ callback lets Java
 * reach a managed override by resolving the managed peer and reading the same virtual member. The
 * per-member static delegate fields are shared state, filled lazily by their Get...Handler methods
 * when the runtime asks for them. Strings and lists are converted at the boundary, and their local
 * references are either released or handed to the receiving side.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;


namespace Org.Apache.Sanselan {
	// org.apache.sanselan.ImageInfo
	[global::Android.Runtime.Register ("org/apache/sanselan/ImageInfo", DoNotGenerateAcw=true)]
	public class ImageInfo : global::Java.Lang.Object {

		/// <summary>
		/// Integer color-type codes mirrored from the Java static fields named in each Register
		/// attribute, for comparing against ColorType. Being const, they are compiled into calling
		/// assemblies, so changing a value here does not update callers that were already built.
		/// </summary>
		[Register ("COLOR_TYPE_BW")]
		public const int ColorTypeBw = (int) 0;

		[Register ("COLOR_TYPE_CMYK")]
		public const int ColorTypeCmyk = (int) 3;

		[Register ("COLOR_TYPE_GRAYSCALE")]
		public const int ColorTypeGrayscale = (int) 1;

		[Register ("COLOR_TYPE_OTHER")]
		public const int ColorTypeOther = (int) -1;

		[Register ("COLOR_TYPE_RGB")]
		public const int ColorTypeRgb = (int) 2;

		[Register ("COLOR_TYPE_UNKNOWN")]
		public const int ColorTypeUnknown = (int) -2;

		/// <summary>
		/// Compression names are plain strings rather than codes, so they must be compared with
		/// string equality. Each one is tied by its Register attribute to the Java static field of
		/// the given name.
		/// </summary>
		[Register ("COMPRESSION_ALGORITHM_CCITT_1D")]
		public const string CompressionAlgorithmCcitt1d = "CCITT 1D";

		[Register ("COMPRESSION_ALGORITHM_CCITT_GROUP_3")]
		public const string CompressionAlgorithmCcittGroup3 = "CCITT Group 3 1-Dimensional Modified Huffman run-length encoding.";

		[Register ("COMPRESSION_ALGORITHM_CCITT_GROUP_4")]
		public const string CompressionAlgorithmCcittGroup4 = "CCITT Group 4";

		[Register ("COMPRESSION_ALGORITHM_JPEG")]
		public const string CompressionAlgorithmJpeg = "JPEG";

		[Register ("COMPRESSION_ALGORITHM_LZW")]
		public const string CompressionAlgorithmLzw = "LZW";

		[Register ("COMPRESSION_ALGORITHM_NONE")]
		public const string CompressionAlgorithmNone = "None";

		[Register ("COMPRESSION_ALGORITHM_PACKBITS")]
		public const string CompressionAlgorithmPackbits = "PackBits";

		[Register ("COMPRESSION_ALGORITHM_PNG_FILTER")]
		public const string CompressionAlgorithmPngFilter = "PNG Filter";

		[Register ("COMPRESSION_ALGORITHM_PSD")]
		public const string CompressionAlgorithmPsd = "Photoshop";

		[Register ("COMPRESSION_ALGORITHM_RLE")]
		public const string CompressionAlgorithmRle = "RLE: Run-Length Encoding";

		[Register ("COMPRESSION_ALGORITHM_UNKNOWN")]
		public const string CompressionAlgorithmUnknown = "Unknown";
		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table declared at the end of
		/// the class. The static initializer has set that table before any static member is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the member table that every Invoke call below uses to look up Java
		/// method IDs by their "name.signature" keys.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this binding stands for. The runtime uses that pairing when deciding how to dispatch
		/// calls made on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from its raw reference. Transfer states whether this
		/// wrapper takes over the reference or leaves it with the caller, so passing the wrong
		/// ownership either leaks a reference or releases one that is still in use.
		/// </summary>
		protected ImageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for Java's getBitsPerPixel. It stays null until the handler
		/// named in the Register attribute below first runs.
		/// </summary>
		static Delegate cb_getBitsPerPixel;
		static Delegate GetGetBitsPerPixelHandler ()
		{
			// Builds the delegate on first request and returns that same instance afterwards.
			// CreateDelegate wraps n_GetBitsPerPixel so that a managed exception thrown inside it
			// is handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_getBitsPerPixel == null)
				cb_getBitsPerPixel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitsPerPixel);
			return cb_getBitsPerPixel;
		}

		/// <summary>
		/// Entry point used when Java calls getBitsPerPixel on an object backed by a managed
		/// subclass.
		/// </summary>
		static int n_GetBitsPerPixel (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the JNI call, so it is resolved to its managed peer
			// with DoNotTransfer and left for Java to release. The virtual property is then read,
			// which lets an override supply the answer.
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitsPerPixel;
		}

		/// <summary>
		/// Reads the value by calling Java's getBitsPerPixel through JNI.
		/// </summary>
		public virtual unsafe int BitsPerPixel {
			[Register ("getBitsPerPixel", "()I", "GetGetBitsPerPixelHandler")]
			get {
				// The key must match the Java method name and the "()I" signature exactly. A
				// mismatch is not caught at compile time and only fails at run time, when the
				// method lookup is made.
				const string __id = "getBitsPerPixel.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazily filled callback pattern as cb_getBitsPerPixel, here for getColorType.
		/// </summary>
		static Delegate cb_getColorType;
		static Delegate GetGetColorTypeHandler ()
		{
			if (cb_getColorType == null)
				cb_getColorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColorType);
			return cb_getColorType;
		}

		static int n_GetColorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorType;
		}

		/// <summary>
		/// Returns the raw Java int; callers can compare it with the ColorType constants above.
		/// </summary>
		public virtual unsafe int ColorType {
			[Register ("getColorType", "()I", "GetGetColorTypeHandler")]
			get {
				const string __id = "getColorType.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getColorTypeDescription;
		static Delegate GetGetColorTypeDescriptionHandler ()
		{
			if (cb_getColorTypeDescription == null)
				cb_getColorTypeDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColorTypeDescription);
			return cb_getColorTypeDescription;
		}

		static IntPtr n_GetColorTypeDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference that becomes the native return value, so
			// ownership passes to Java with the result.
			return JNIEnv.NewString (__this.ColorTypeDescription);
		}

		public virtual unsafe string ColorTypeDescription {
			[Register ("getColorTypeDescription", "()Ljava/lang/String;", "GetGetColorTypeDescriptionHandler")]
			get {
				const string __id = "getColorTypeDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString convert the returned Java string and then
					// release its local reference, so repeated reads do not pile up references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getComments;
		static Delegate GetGetCommentsHandler ()
		{
			if (cb_getComments == null)
				cb_getComments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComments);
			return cb_getComments;
		}

		/// <summary>
		/// Java-side entry for getComments, returning whatever the managed property yields.
		/// </summary>
		static IntPtr n_GetComments (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list reference that Java receives as the
			// method's return value.
			return JavaList.ToLocalJniHandle (__this.Comments);
		}

		public virtual unsafe global::System.Collections.IList Comments {
			[Register ("getComments", "()Ljava/util/ArrayList;", "GetGetCommentsHandler")]
			get {
				const string __id = "getComments.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.ArrayList as an IList and takes over its local
					// reference.
					return JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFormat;
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
			return cb_getFormat;
		}

		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the ImageFormat's Java object
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Format);
		}

		public virtual unsafe global::Org.Apache.Sanselan.ImageFormat Format {
			[Register ("getFormat", "()Lorg/apache/sanselan/ImageFormat;", "GetGetFormatHandler")]
			get {
				const string __id = "getFormat.()Lorg/apache/sanselan/ImageFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject finds or creates the managed ImageFormat wrapper for the returned
					// reference and takes ownership of that local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFormatName;
		static Delegate GetGetFormatNameHandler ()
		{
			if (cb_getFormatName == null)
				cb_getFormatName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormatName);
			return cb_getFormatName;
		}

		static IntPtr n_GetFormatName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with ColorTypeDescription, a new Java string carries the managed override's
			// result back to Java.
			return JNIEnv.NewString (__this.FormatName);
		}

		public virtual unsafe string FormatName {
			[Register ("getFormatName", "()Ljava/lang/String;", "GetGetFormatNameHandler")]
			get {
				const string __id = "getFormatName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java string result is converted and its local reference released in a
					// single step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getHeight;
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		/// <summary>
		/// Height in pixels as reported by the Java object; the int comes back directly with no
		/// conversion.
		/// </summary>
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getIsProgressive;
		static Delegate GetGetIsProgressiveHandler ()
		{
			if (cb_getIsProgressive == null)
				cb_getIsProgressive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsProgressive);
			return cb_getIsProgressive;
		}

		static bool n_GetIsProgressive (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed bool maps directly to the Java boolean behind the "()Z" signature.
			return __this.IsProgressive;
		}

		public virtual unsafe bool IsProgressive {
			[Register ("getIsProgressive", "()Z", "GetGetIsProgressiveHandler")]
			get {
				const string __id = "getIsProgressive.()Z";
				try {
					// A boolean-returning invoke is needed because the signature ends in Z; using
					// an Int32 invoke here would not match.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getMimeType;
		static Delegate GetGetMimeTypeHandler ()
		{
			if (cb_getMimeType == null)
				cb_getMimeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMimeType);
			return cb_getMimeType;
		}

		static IntPtr n_GetMimeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MIME type travels back to Java as a newly created string reference.
			return JNIEnv.NewString (__this.MimeType);
		}

		public virtual unsafe string MimeType {
			[Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler")]
			get {
				const string __id = "getMimeType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The MIME string is converted with the same local-reference handover as the
					// other string getters.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getNumberOfImages;
		static Delegate GetGetNumberOfImagesHandler ()
		{
			if (cb_getNumberOfImages == null)
				cb_getNumberOfImages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfImages);
			return cb_getNumberOfImages;
		}

		static int n_GetNumberOfImages (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfImages;
		}

		public virtual unsafe int NumberOfImages {
			[Register ("getNumberOfImages", "()I", "GetGetNumberOfImagesHandler")]
			get {
				const string __id = "getNumberOfImages.()I";
				try {
					// Image count for the source as returned by Java, passed through unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPhysicalHeightDpi;
		static Delegate GetGetPhysicalHeightDpiHandler ()
		{
			if (cb_getPhysicalHeightDpi == null)
				cb_getPhysicalHeightDpi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhysicalHeightDpi);
			return cb_getPhysicalHeightDpi;
		}

		static int n_GetPhysicalHeightDpi (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java reaches a managed override of PhysicalHeightDpi through this callback.
			return __this.PhysicalHeightDpi;
		}

		public virtual unsafe int PhysicalHeightDpi {
			[Register ("getPhysicalHeightDpi", "()I", "GetGetPhysicalHeightDpiHandler")]
			get {
				const string __id = "getPhysicalHeightDpi.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPhysicalHeightInch;
		static Delegate GetGetPhysicalHeightInchHandler ()
		{
			if (cb_getPhysicalHeightInch == null)
				cb_getPhysicalHeightInch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPhysicalHeightInch);
			return cb_getPhysicalHeightInch;
		}

		static float n_GetPhysicalHeightInch (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float return mirrors the "()F" signature, so no conversion takes place at the
			// boundary.
			return __this.PhysicalHeightInch;
		}

		public virtual unsafe float PhysicalHeightInch {
			[Register ("getPhysicalHeightInch", "()F", "GetGetPhysicalHeightInchHandler")]
			get {
				const string __id = "getPhysicalHeightInch.()F";
				try {
					// InvokeVirtualSingleMethod is used because a Java float maps to
					// System.Single.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPhysicalWidthDpi;
		static Delegate GetGetPhysicalWidthDpiHandler ()
		{
			if (cb_getPhysicalWidthDpi == null)
				cb_getPhysicalWidthDpi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhysicalWidthDpi);
			return cb_getPhysicalWidthDpi;
		}

		static int n_GetPhysicalWidthDpi (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PhysicalWidthDpi;
		}

		public virtual unsafe int PhysicalWidthDpi {
			[Register ("getPhysicalWidthDpi", "()I", "GetGetPhysicalWidthDpiHandler")]
			get {
				const string __id = "getPhysicalWidthDpi.()I";
				try {
					// Horizontal resolution is read as an int, like its height counterpart.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPhysicalWidthInch;
		static Delegate GetGetPhysicalWidthInchHandler ()
		{
			if (cb_getPhysicalWidthInch == null)
				cb_getPhysicalWidthInch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPhysicalWidthInch);
			return cb_getPhysicalWidthInch;
		}

		static float n_GetPhysicalWidthInch (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PhysicalWidthInch;
		}

		public virtual unsafe float PhysicalWidthInch {
			[Register ("getPhysicalWidthInch", "()F", "GetGetPhysicalWidthInchHandler")]
			get {
				const string __id = "getPhysicalWidthInch.()F";
				try {
					// Float invoke, matching the "()F" signature, for the physical width.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getWidth;
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				try {
					// Width in pixels, read the same way as Height.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for dump, which returns nothing and therefore uses an Action rather
		/// than a Func.
		/// </summary>
		static Delegate cb_dump;
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dump);
			return cb_dump;
		}

		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java-side dump call to the managed virtual method so that an override
			// runs.
			__this.Dump ();
		}

		[Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			const string __id = "dump.()V";
			try {
				// A null argument pointer means no parameters, which matches the "()V" signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_;
		static Delegate GetToString_Ljava_io_PrintWriter_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_ == null)
				cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_io_PrintWriter_Ljava_lang_String_);
			return cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for toString(PrintWriter, String). Both arguments are borrowed
		/// references, so they are wrapped with DoNotTransfer and left for Java to free.
		/// </summary>
		static void n_ToString_Ljava_io_PrintWriter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pw, IntPtr native_prefix)
		{
			global::Org.Apache.Sanselan.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter pw = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_pw, JniHandleOwnership.DoNotTransfer);
			string prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			__this.ToString (pw, prefix);
		}

		[Register ("toString", "(Ljava/io/PrintWriter;Ljava/lang/String;)V", "GetToString_Ljava_io_PrintWriter_Ljava_lang_String_Handler")]
		public virtual unsafe void ToString (global::Java.IO.PrintWriter pw, string prefix)
		{
			const string __id = "toString.(Ljava/io/PrintWriter;Ljava/lang/String;)V";
			// The prefix is turned into a Java string before the call, because JNI arguments must
			// be Java references rather than managed strings.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				// Two stack slots hold the arguments in the Java parameter order: the writer
				// first, then the prefix.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null writer is passed as a null Java reference instead of being dereferenced.
				__args [0] = new JniArgumentValue ((pw == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				__args [1] = new JniArgumentValue (native_prefix);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block frees the prefix string's local reference even when the Java
				// call throws. KeepAlive keeps pw reachable until the call returns, so its handle
				// is not released by collection while the call is still running.
				JNIEnv.DeleteLocalRef (native_prefix);
				GC.KeepAlive (pw);
			}
		}

		/// <summary>
		/// Shared member table for org/apache/sanselan/ImageInfo, which every getter and method
		/// above uses to find its Java method. The class name here must match the Register
		/// attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/ImageInfo", typeof (ImageInfo));
	}
}
