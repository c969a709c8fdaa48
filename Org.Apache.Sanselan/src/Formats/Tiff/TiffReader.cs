/*
 * Exposes a Java TIFF reader to managed code through JNI, in both directions. Outward calls pack
 * their arguments into a stack-allocated JniArgumentValue array. Any managed dictionary becomes a
 * temporary Java map reference. The Java method is then invoked by its "name.signature" string
 * through the shared _members table, and a returned Java object is wrapped as a managed
 * TiffContents. Inward calls go through the Get...Handler methods named in each Register
 * attribute: each lazily creates and caches a delegate to a static n_ method, which turns raw JNI
 * handles back into managed objects and calls the virtual managed method, so a managed override
 * can run when Java calls that method. Apart from the static delegate caches and the _members
 * table, the class keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffReader", DoNotGenerateAcw=true)]
	public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser {
		/// <summary>
		/// Cached marshalling delegate for Read; it stays null until its handler getter first runs,
		/// and the same delegate is returned on every later call.
		/// </summary>
		static Delegate cb_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_;
		/// <summary>
		/// Cached marshalling delegate for ReadContents, filled on first use by its handler getter.
		/// </summary>
		static Delegate cb_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_;
		/// <summary>
		/// Cached marshalling delegate for ReadDirectories, filled on first use by its handler
		/// getter.
		/// </summary>
		static Delegate cb_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_;
		/// <summary>
		/// Cached marshalling delegate for ReadFirstDirectory, filled on first use by its handler
		/// getter.
		/// </summary>
		static Delegate cb_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_;
		/// <summary>
		/// Hides the base class_ref so that code asking this type for its class handle gets
		/// TiffReader's Java class, read from _members, rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base runtime resolves members through this table. Returning TiffReader's own table
		/// makes the "name.signature" lookups below search this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of this exact type to the base runtime, taken from the
		/// same _members table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for, paired with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. It only hands the handle and its
		/// ownership mode to the base and creates no new Java instance.
		/// </summary>
		protected TiffReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single table of Java class and method lookups shared by every property and call in this
		/// class. Its class name string must match the one in the class's Register attribute, or
		/// lookups would target the wrong Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffReader", typeof (TiffReader));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/constructor[@name='TiffReader' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe TiffReader (bool strict)
		 : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, the constructor stops here so that
			// no second Java instance is created for it.
			if (Handle != IntPtr.Zero)
				return;

			// The only argument is a primitive boolean, so no JNI reference is created that the
			// finally block would need to release.
			try {
				// One slot, matching the single Z (boolean) parameter in the "(Z)V" constructor
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (strict);
				// Passing GetType() rather than typeof(TiffReader) ties the new Java object to the
				// runtime type of this instance, which may be a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				// Takes ownership of the new local reference, so this peer now holds the Java
				// object's handle and manages its release.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle, so the peer already has its handle when the Java
				// constructor code runs with the same argument array.
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Named as a string in Read's Register attribute and used to bind the Java method to
		/// managed code. It creates the wrapped delegate only once and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetRead_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_Handler ()
		{
			// The Action has six IntPtr parameters: the JNI environment, the Java "this", and the
			// four Java arguments of read, in signature order.
			if (cb_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_ == null)
				cb_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_);
			return cb_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_;
		}

		/// <summary>
		/// Entry point called from Java. Every handle is wrapped with DoNotTransfer because Java
		/// still owns these references for the duration of the call.
		/// </summary>
		static void n_Read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params, IntPtr native_formatCompliance, IntPtr native_listener)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			// The Java map arrives as a raw handle and is exposed to the managed method as an
			// IDictionary wrapper.
			global::System.Collections.IDictionary _params = global::Android.Runtime.JavaDictionary.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.FormatCompliance formatCompliance = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (native_formatCompliance, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.IListener listener = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.IListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Read, so a managed override of Read receives the converted
			// arguments.
			__this.Read (byteSource, _params, formatCompliance, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/method[@name='read' and count(parameter)=4 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>'] and parameter[3][@type='org.apache.sanselan.FormatCompliance'] and parameter[4][@type='org.apache.sanselan.formats.tiff.TiffReader.Listener']]"
		[Register ("read", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;Lorg/apache/sanselan/formats/tiff/TiffReader$Listener;)V", "GetRead_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_Handler")]
		public virtual unsafe void Read (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, global::System.Collections.IDictionary _params, global::Org.Apache.Sanselan.FormatCompliance formatCompliance, global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.IListener listener)
		{
			// Creates a new local JNI reference to a Java map built from the dictionary. It is
			// deleted in the finally block whether or not the Java call throws.
			IntPtr native__params = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (_params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is sent as IntPtr.Zero, which Java sees as null;
				// otherwise the wrapper's existing handle is passed.
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				__args [2] = new JniArgumentValue (formatCompliance == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatCompliance).Handle);
				__args [3] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The lookup key is the Java method name, a dot, and the exact JNI signature. It
				// must match the Register attribute's signature character for character, or the
				// method will not be found.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("read.(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;Lorg/apache/sanselan/formats/tiff/TiffReader$Listener;)V", this, __args);
			} finally {
				// Frees the temporary map reference even when the Java call throws, so local
				// references do not pile up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				// Keeps the managed wrappers reachable until after the Java call returns, so their
				// handles stay valid while Java is using them.
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (_params);
				global::System.GC.KeepAlive (formatCompliance);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Handler getter for readContents, referenced by name from that method's Register
		/// attribute; it caches its delegate after the first call.
		/// </summary>
		static Delegate GetReadContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Handler ()
		{
			// A Func here, not an Action, because readContents returns an object reference that
			// must go back to Java as an IntPtr.
			if (cb_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_ == null)
				cb_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_);
			return cb_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_;
		}

		/// <summary>
		/// Java-side entry for readContents. It converts the incoming handles without taking
		/// ownership, then returns the result as a JNI reference.
		/// </summary>
		static IntPtr n_ReadContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params, IntPtr native_formatCompliance)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.IDictionary _params = global::Android.Runtime.JavaDictionary.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.FormatCompliance formatCompliance = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (native_formatCompliance, JniHandleOwnership.DoNotTransfer)!;
			// The managed TiffContents result is turned into a new local reference, which becomes
			// the return value Java receives.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadContents (byteSource, _params, formatCompliance));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/method[@name='readContents' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>'] and parameter[3][@type='org.apache.sanselan.FormatCompliance']]"
		[Register ("readContents", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;", "GetReadContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffContents ReadContents (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, global::System.Collections.IDictionary _params, global::Org.Apache.Sanselan.FormatCompliance formatCompliance)
		{
			// Temporary Java map reference for the call, released in the finally block.
			IntPtr native__params = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (_params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				__args [2] = new JniArgumentValue (formatCompliance == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatCompliance).Handle);
				// Returns a JniObjectReference to the Java TiffContents produced by readContents.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readContents.(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;", this, __args);
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which then owns its release, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the map reference made in this method is deleted; the returned reference
				// now belongs to the wrapper built above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (_params);
				global::System.GC.KeepAlive (formatCompliance);
			}
		}

		/// <summary>
		/// Handler getter for readDirectories. Its Func includes a bool parameter because the Java
		/// signature has a Z between the two object arguments.
		/// </summary>
		static Delegate GetReadDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_Handler ()
		{
			if (cb_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_ == null)
				cb_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_ReadDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_);
			return cb_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_;
		}

		/// <summary>
		/// readImageData arrives as a plain bool and needs no conversion; only the object handles
		/// are wrapped.
		/// </summary>
		static IntPtr n_ReadDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, bool readImageData, IntPtr native_formatCompliance)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.FormatCompliance formatCompliance = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (native_formatCompliance, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a local reference for Java, as in the other
			// object-returning entry points.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadDirectories (byteSource, readImageData, formatCompliance));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/method[@name='readDirectories' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='boolean'] and parameter[3][@type='org.apache.sanselan.FormatCompliance']]"
		[Register ("readDirectories", "(Lorg/apache/sanselan/common/byteSources/ByteSource;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;", "GetReadDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffContents ReadDirectories (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, bool readImageData, global::Org.Apache.Sanselan.FormatCompliance formatCompliance)
		{
			// No map argument here, so no temporary JNI reference is made and the finally block
			// only keeps the wrappers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				// Slot 1 carries the boolean, matching the Z in
				// "(...ByteSource;ZL...FormatCompliance;)". Swapping slots would pass values in
				// the wrong order to the Java method.
				__args [1] = new JniArgumentValue (readImageData);
				__args [2] = new JniArgumentValue (formatCompliance == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatCompliance).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readDirectories.(Lorg/apache/sanselan/common/byteSources/ByteSource;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;", this, __args);
				// Ownership of the returned local reference passes to the new TiffContents
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps byteSource and formatCompliance alive past the Java call; readImageData is
				// a value and needs no such guard.
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (formatCompliance);
			}
		}

		/// <summary>
		/// Handler getter for readFirstDirectory; it caches its delegate after the first request.
		/// </summary>
		static Delegate GetReadFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_Handler ()
		{
			// Parameter order in this Func is env, this, byteSource, map, bool, compliance, then
			// the IntPtr return, following the Java signature.
			if (cb_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_ == null)
				cb_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_ReadFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_);
			return cb_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_;
		}

		/// <summary>
		/// Java-side entry for readFirstDirectory. It wraps each handle without taking ownership,
		/// then forwards to the virtual managed method.
		/// </summary>
		static IntPtr n_ReadFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params, bool readImageData, IntPtr native_formatCompliance)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java map is exposed as an IDictionary for the managed method.
			global::System.Collections.IDictionary _params = global::Android.Runtime.JavaDictionary.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.FormatCompliance formatCompliance = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (native_formatCompliance, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadFirstDirectory (byteSource, _params, readImageData, formatCompliance));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/method[@name='readFirstDirectory' and count(parameter)=4 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>'] and parameter[3][@type='boolean'] and parameter[4][@type='org.apache.sanselan.FormatCompliance']]"
		[Register ("readFirstDirectory", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;", "GetReadFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffContents ReadFirstDirectory (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource byteSource, global::System.Collections.IDictionary _params, bool readImageData, global::Org.Apache.Sanselan.FormatCompliance formatCompliance)
		{
			// Temporary Java map reference for this call, deleted in the finally block below.
			IntPtr native__params = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (_params);
			try {
				// Four slots in Java parameter order: byteSource, map, boolean flag, then
				// compliance.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				// The boolean sits third, matching the Z that follows the Map in this method's
				// signature, which differs from readDirectories, where it is second.
				__args [2] = new JniArgumentValue (readImageData);
				__args [3] = new JniArgumentValue (formatCompliance == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatCompliance).Handle);
				// Looked up by the full "readFirstDirectory.(…)" key; a change to the Java
				// signature requires changing this string too.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readFirstDirectory.(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;", this, __args);
				// The returned local reference is owned by the new managed wrapper from here on.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the map reference even if the Java method throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				// Keeps every managed argument reachable until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (_params);
				global::System.GC.KeepAlive (formatCompliance);
			}
		}

	}
}
