using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.common']/interface[@name='IImageMetadata.IImageMetadataItem']"
	[Register ("org/apache/sanselan/common/IImageMetadata$IImageMetadataItem", "", "Org.Apache.Sanselan.Common.IImageMetadataImageMetadataItemInvoker")]
	public partial interface IImageMetadataImageMetadataItem : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/interface[@name='IImageMetadata.IImageMetadataItem']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Org.Apache.Sanselan.Common.IImageMetadataImageMetadataItemInvoker, PelveLix")]
		string ToString ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/interface[@name='IImageMetadata.IImageMetadataItem']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler:Org.Apache.Sanselan.Common.IImageMetadataImageMetadataItemInvoker, PelveLix")]
		string ToString (string p0);

	}

}
