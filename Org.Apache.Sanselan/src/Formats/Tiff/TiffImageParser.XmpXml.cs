/*
 * Calls the Java parser's getXmpXml over JNI: it turns the byte source and parameter map into JNI
 * handles, invokes the Java method and converts the returned Java string to a .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffImageParser : Org.Apache.Sanselan.Formats.ImageParser
    {
        /// <summary>
        /// Ties this type to the Java class, so the method lookup by signature below resolves
        /// against it.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("org/apache/sanselan/formats/tiff/TiffImageParser", typeof(TiffImageParser));

        [global::Android.Runtime.Register("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
        public override unsafe global::System.String GetXmpXml(global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, global::System.Collections.IDictionary @params)
        {
            // The map becomes a local JNI reference owned here, so the finally block deletes it
            // whether the call succeeds or throws.
            var native_params = global::Android.Runtime.JavaDictionary.ToLocalJniHandle(@params);
            const string __id = "getXmpXml.(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null byte source is passed to Java as a null handle.
                __args[0] = new JniArgumentValue((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object)byteSource).Handle);
                __args[1] = new JniArgumentValue(native_params);
                // Virtual dispatch lets a Java override of getXmpXml run.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands the returned reference to GetString, which releases it
                // after copying.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                // Keeps both wrappers reachable until the call returns, so their handles stay
                // valid during it.
                global::System.GC.KeepAlive(byteSource);
                global::System.GC.KeepAlive(@params);
            }
        }

    }
}
