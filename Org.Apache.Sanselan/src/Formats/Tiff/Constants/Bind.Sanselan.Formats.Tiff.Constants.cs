/*
 * Binds a Java nested class to an abstract managed type via its JNI name, with no Java callable
 * wrapper generated, so existing Java objects can surface as this type.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType", DoNotGenerateAcw=true)]
	public abstract partial class TiffDirectoryConstantsExifDirectoryType : global::Java.Lang.Object
	{
		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base Java.Lang.Object how to take
		/// ownership of the handle.
		/// </summary>
		protected TiffDirectoryConstantsExifDirectoryType (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
