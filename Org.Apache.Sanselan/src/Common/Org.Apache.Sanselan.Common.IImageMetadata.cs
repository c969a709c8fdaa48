/*
 * Declares the managed view of a Java image-metadata interface. Items maps to the Java getItems
 * method, which returns an ArrayList according to its JNI signature, and is exposed here as a
 * non-generic IList. ToString(string) maps to the Java toString overload that takes a string.
 * Calls are routed through the invoker type named in each Register attribute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.common']/interface[@name='IImageMetadata']"
	[Register ("org/apache/sanselan/common/IImageMetadata", "", "Org.Apache.Sanselan.Common.IImageMetadataInvoker")]
	public partial interface IImageMetadata : IJavaObject {

		/// <summary>
		/// Typed as a non-generic IList, so callers get object elements and must cast each one
		/// themselves.
		/// </summary>
		IList Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/interface[@name='IImageMetadata']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/ArrayList;", "GetGetItemsHandler:Org.Apache.Sanselan.Common.IImageMetadataInvoker, PelveLix")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/interface[@name='IImageMetadata']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler:Org.Apache.Sanselan.Common.IImageMetadataInvoker, PelveLix")]
		string ToString (string p0);

	}

}
