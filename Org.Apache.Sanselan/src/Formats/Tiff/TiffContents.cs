/*
 * Wraps a Java TiffContents object so that managed code can use it through JNI. Every member goes
 * through the shared `_members` table, which is bound to the Java class name. The `Directories`
 * and `Header` properties read and write the Java instance fields directly. `Elements`, `Dissect`
 * and `FindField` call the Java virtual methods. The static `n_` callbacks, together with their
 * lazily built handler delegates, let Java code reach overrides of these members in managed
 * subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff {
	/// <summary>
	/// <para>Container class for an entire Tiff file.</para>
	///
	/// <para><para>Immutable.</para>
	/// </para>
	/// </summary>
	/// <java-name>org/apache/sanselan/formats/tiff/TiffContents</java-name>
[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffContents", DoNotGenerateAcw=true)]
public class TiffContents : global::Java.Lang.Object {
	/// <summary>
	/// Returns the JNI handle of the Java class as resolved by `_members`.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// These give the `Java.Lang.Object` base both the Java class and the managed type of this
	/// binding, so it can tell this type apart from derived ones.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java reference; `transfer` decides whether this
	/// wrapper takes ownership of that reference.
	/// </summary>
	protected TiffContents (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <java-name>directories</java-name>
	[Register ("directories")]
	public global::System.Collections.IList Directories {
		get {
			// Reads the Java `ArrayList` field and wraps it as a `JavaList`, which takes over the
			// local reference that the field read returned.
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("directories.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Converts the managed list into a local JNI reference. The `finally` block deletes
			// that reference even if `SetValue` throws, and the Java field keeps its own
			// reference.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("directories.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']/field[@name='directories']"
	[Register ("header")]
	public global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader Header {
		get {
			// `GetObject` returns the managed peer for the field's `TiffHeader` handle.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader> (_members.InstanceFields.GetObjectValue ("header.Lorg/apache/sanselan/formats/tiff/TiffHeader;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// A null value becomes a zero handle, so the Java field is set to null.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("header.Lorg/apache/sanselan/formats/tiff/TiffHeader;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']/field[@name='header']"

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']/constructor[@name='TiffContents' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffHeader'] and parameter[2][@type='java.util.ArrayList']]"
	[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;Ljava/util/ArrayList;)V", "")]
	public unsafe TiffContents (global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader tiffHeader, global::System.Collections.IList directories)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the object is already bound to a Java instance, so a second Java
		// object must not be created.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_directories = global::Android.Runtime.JavaList.ToLocalJniHandle (directories);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null `tiffHeader` is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue (tiffHeader == null ? IntPtr.Zero : ((global::Java.Lang.Object) tiffHeader).Handle);
			__args [1] = new JniArgumentValue (native_directories);
			// The Java object is allocated first and bound to this wrapper through `SetHandle`
			// before `FinishCreateInstance` runs the Java constructor. That order lets virtual
			// calls made during construction find the managed peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/sanselan/formats/tiff/TiffHeader;Ljava/util/ArrayList;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/sanselan/formats/tiff/TiffHeader;Ljava/util/ArrayList;)V", this, __args);
		} finally {
			// Only the local reference made for the list is deleted here. The handle of
			// `tiffHeader` belongs to its own wrapper.
			JNIEnv.DeleteLocalRef (native_directories);
			// Keeps both arguments reachable until the JNI calls have finished with their handles.
			GC.KeepAlive (tiffHeader);
			GC.KeepAlive (directories);
		}
	}

	/// <summary>
	/// Caches the delegate so that it is built at most once.
	/// </summary>
	static Delegate cb_getElements;
#pragma warning disable 0169
	/// <summary>
	/// This is the handler named in the `Register` attribute of `Elements`, and it returns the
	/// cached callback for native registration.
	/// </summary>
	static Delegate GetGetElementsHandler ()
	{
		if (cb_getElements == null)
			cb_getElements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetElements);
		return cb_getElements;
	}

	/// <summary>
	/// Called from Java. It finds the managed peer without taking ownership of the handle, reads
	/// the possibly overridden `Elements`, and returns a new local reference to the list.
	/// </summary>
	static IntPtr n_GetElements (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Elements);
	}
#pragma warning restore 0169

	public virtual unsafe global::System.Collections.IList Elements {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']/method[@name='getElements' and count(parameter)=0]"
		[Register ("getElements", "()Ljava/util/ArrayList;", "GetGetElementsHandler")]
		get {
			const string __id = "getElements.()Ljava/util/ArrayList;";
			try {
				// `getElements` takes no parameters, so no argument array is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Caches the callback for `Dissect` in the same lazy way as `cb_getElements`.
	/// </summary>
	static Delegate cb_dissect_Z;
#pragma warning disable 0169
	static Delegate GetDissect_ZHandler ()
	{
		if (cb_dissect_Z == null)
			cb_dissect_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Dissect_Z);
		return cb_dissect_Z;
	}

	/// <summary>
	/// Called from Java with its boolean, and forwards to the managed `Dissect`, which may be
	/// overridden.
	/// </summary>
	static void n_Dissect_Z (IntPtr jnienv, IntPtr native__this, bool verbose)
	{
		global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Dissect (verbose);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']/method[@name='dissect' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("dissect", "(Z)V", "GetDissect_ZHandler")]
	public virtual unsafe void Dissect (bool verbose)
	{
		const string __id = "dissect.(Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (verbose);
			// The call is dispatched as a Java virtual call, so an override in a Java subclass
			// runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Caches the callback for `FindField`, built on the first request.
	/// </summary>
	static Delegate cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
#pragma warning disable 0169
	static Delegate GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler ()
	{
		if (cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == null)
			cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_);
		return cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
	}

	/// <summary>
	/// Called from Java. It wraps both `this` and the tag without taking ownership, then returns
	/// the result of `FindField` as a new local reference.
	/// </summary>
	static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
	{
		global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_tag, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindField (tag));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
	[Register ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;", "GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler")]
	public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tag)
	{
		const string __id = "findField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null tag is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned handle and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps `tag` alive until Java no longer needs its handle.
			GC.KeepAlive (tag);
		}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']"
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffContents", typeof (TiffContents));
}
}
