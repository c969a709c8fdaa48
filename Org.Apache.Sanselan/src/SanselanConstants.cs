using System;
using Android.Runtime;

namespace Org.Apache.Sanselan {
	/// <summary>
	/// The Register attribute binds this class to the existing Java type by its JNI name, and
	/// DoNotGenerateAcw stops a Java wrapper class from being generated for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/SanselanConstants", DoNotGenerateAcw=true)]
	public abstract class SanselanConstants : global::Java.Lang.Object {
		/// <summary>
		/// Each Register attribute keeps the Java field name, while the constant holds the key
		/// text, which the compiler copies into calling code.
		/// </summary>
		[global::Android.Runtime.Register ("PARAM_KEY_COMPRESSION")]
		public const string ParamKeyCompression = (string) "COMPRESSION";
		[global::Android.Runtime.Register ("PARAM_KEY_FORMAT")]
		public const string ParamKeyFormat = (string) "FORMAT";
		[global::Android.Runtime.Register ("BUFFERED_IMAGE_FACTORY")]
		public const string BufferedImageFactory = (string) "BUFFERED_IMAGE_FACTORY";
		[global::Android.Runtime.Register ("PARAM_KEY_XMP_XML")]
		public const string ParamKeyXmpXml = (string) "XMP_XML";
		[global::Android.Runtime.Register ("PARAM_KEY_VERBOSE")]
		public const string ParamKeyVerbose = (string) "VERBOSE";
		[global::Android.Runtime.Register ("PARAM_KEY_READ_THUMBNAILS")]
		public const string ParamKeyReadThumbnails = (string) "READ_THUMBNAILS";
		[global::Android.Runtime.Register ("PARAM_KEY_STRICT")]
		public const string ParamKeyStrict = (string) "STRICT";
		[global::Android.Runtime.Register ("PARAM_KEY_FILENAME")]
		public const string ParamKeyFilename = (string) "FILENAME";

		/// <summary>
		/// An internal constructor keeps code outside this assembly from deriving from the class.
		/// </summary>
		internal SanselanConstants ()
		{
		}
	}

	[global::Android.Runtime.Register ("org/apache/sanselan/SanselanConstants", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'SanselanConstants' type. This type will be removed in a future release.")]
	public abstract class SanselanConstantsConsts : SanselanConstants
	{
		/// <summary>
		/// A private constructor means no instance or subclass can exist, so the type only gives
		/// the inherited constants a second name.
		/// </summary>
		private SanselanConstantsConsts ()
		{
		}
	}
}
