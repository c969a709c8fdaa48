/*
 * Abstract managed side of a Java image parser class. Each abstract member carries a Register
 * attribute that ties it to a Java method name and JNI signature, and a managed subclass supplies
 * the bodies. Input arrives as a ByteSource plus a parameter map, and the result comes back as
 * image info, metadata, raw ICC profile bytes or XMP text. EmbedICCProfile works on a source file
 * and a destination file together with a profile byte array. The class builds on BinaryFileParser
 * and hides that base class's JNI table with its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageParser']"
	[global::Android.Runtime.Register ("org/apache/sanselan/ImageParser", DoNotGenerateAcw=true)]
	public abstract class ImageParser : global::Org.Apache.Sanselan.Common.BinaryFileParser {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The new modifier hides BinaryFileParser's table, so that JniPeerMembers, class_ref and
		/// the threshold members report this Java class rather than the base one.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/ImageParser", typeof (ImageParser));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class's place in the hierarchy. The runtime
		/// compares them with an instance's actual type to choose between a virtual and a
		/// non-virtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference; since the class is abstract, only subclasses
		/// can call this constructor.
		/// </summary>
		protected ImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Both properties are abstract and getter-only, and each getter is registered to a Java
		/// getter that returns a String, so a subclass must supply them.
		/// </summary>
		public abstract string DefaultExtension {
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "")] get;
		}

		public abstract string Name {
			[Register ("getName", "()Ljava/lang/String;", "")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageParser']/method[@name='embedICCProfile']"
		[Register ("embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z", "")]
		public abstract bool EmbedICCProfile (global::Java.IO.File src, global::Java.IO.File dst, byte[] profile);
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageParser']/method[@name='getAcceptedExtensions']"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "")]
		protected abstract string[] GetAcceptedExtensions ();
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageParser']/method[@name='getAcceptedTypes']"
		[Register ("getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;", "")]
		protected abstract global::Org.Apache.Sanselan.ImageFormat[] GetAcceptedTypes ();
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageParser']/method[@name='getICCProfileBytes']"
		[Register ("getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B", "")]
		public abstract byte[] GetICCProfileBytes (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, global::System.Collections.IDictionary @params);
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageParser']/method[@name='getImageInfo']"
		[Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "")]
		public abstract global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, global::System.Collections.IDictionary @params);
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageParser']/method[@name='getMetadata']"
		[Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public abstract global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, global::System.Collections.IDictionary @params);
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageParser']/method[@name='getXmpXml']"
		[Register ("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "")]
		public abstract string GetXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, global::System.Collections.IDictionary @params);
	}
}
