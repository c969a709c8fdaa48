/*
 * Exposes a Java TIFF metadata object and its nested Directory, GPSInfo and Item types to managed
 * code through JNI. Each managed property or method looks up its Java member by a
 * name-and-signature key in a per-class _members table and invokes it on the Java object behind
 * the wrapper. It then turns the returned local reference into a managed wrapper or list that
 * takes ownership of it. The reverse path runs through the static n_ callbacks: when Java calls a
 * method that a managed subclass overrides, the callback finds the managed peer for the Java
 * reference, calls the managed member and hands Java back a fresh local reference. Constructors
 * create the Java object first and attach its handle to the new wrapper, and borrowed arguments
 * are kept alive until each JNI call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff {

	/// <summary>
	/// Android TiffImageMetadata API wrapper.
	/// </summary>
	[Register ("org/apache/sanselan/formats/tiff/TiffImageMetadata", DoNotGenerateAcw=true)]
	public class TiffImageMetadata : Org.Apache.Sanselan.Common.ImageMetadata {

		/// <summary>
		/// Cached callback delegates, one per overridable Java method of this class; each stays
		/// null until its Get...Handler method is first asked for it, and later requests get the
		/// same delegate back.
		/// </summary>
		static Delegate cb_getAllFields;
		static Delegate cb_getDirectories;
		static Delegate cb_getGPS;
		static Delegate cb_getOutputSet;
		static Delegate cb_findDirectory_I;
		static Delegate cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;

		/// <summary>
		/// Supplies the native entry point for getAllFields; the third argument of the Register
		/// attribute on AllFields names this method, so it is found by name when a managed subclass
		/// overrides AllFields and Java needs something to call.
		/// </summary>
		static Delegate GetGetAllFieldsHandler ()
		{
			// Keeping the delegate in a static field also keeps it reachable, so the collector
			// cannot reclaim a delegate that native code may still point to.
			if (cb_getAllFields == null)
				cb_getAllFields = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllFields);
			return cb_getAllFields;
		}

		/// <summary>
		/// Runs when Java calls getAllFields on an object whose managed type overrides AllFields;
		/// jnienv is the calling thread's JNI environment and native__this the Java object the call
		/// was made on.
		/// </summary>
		static IntPtr n_GetAllFields (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame; the wrapper only
			// borrows it and must not delete it.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list, which may come from an override, is turned into a Java list and
			// returned as a new local reference for Java to use as the method's result.
			return Android.Runtime.JavaList.ToLocalJniHandle (__this.AllFields);
		}

		/// <summary>
		/// Calls the Java getAllFields on the object behind this wrapper and returns its
		/// java.util.List as a managed IList.
		/// </summary>
		public virtual unsafe System.Collections.IList AllFields {
			[Register ("getAllFields", "()Ljava/util/List;", "GetGetAllFieldsHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature; _members uses it
				// to find and cache the method ID, so it must match the Java method exactly.
				const string __id = "getAllFields.()Ljava/util/List;";
				
				try {
					// A null argument pointer means a call with no arguments. If this instance is
					// a managed subclass, the Java method is called non-virtually, so the call
					// reaches the Java implementation instead of coming back through
					// n_GetAllFields into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned list wrapper the owner of the local
					// reference, so it is released by the wrapper rather than leaked in this
					// frame.
					return Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for getDirectories, in the same way as
		/// GetGetAllFieldsHandler.
		/// </summary>
		static Delegate GetGetDirectoriesHandler ()
		{
			if (cb_getDirectories == null)
				cb_getDirectories = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDirectories);
			return cb_getDirectories;
		}

		/// <summary>
		/// Java-to-managed path for getDirectories: borrows the Java object reference, reads the
		/// possibly overridden Directories property and converts the result back to a Java list.
		/// </summary>
		static IntPtr n_GetDirectories (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JavaList.ToLocalJniHandle (__this.Directories);
		}

		/// <summary>
		/// Returns the directories of the Java metadata object as a managed IList wrapping the Java
		/// list.
		/// </summary>
		public virtual unsafe System.Collections.IList Directories {
			[Register ("getDirectories", "()Ljava/util/ArrayList;", "GetGetDirectoriesHandler")]
			get {
				// The signature names ArrayList as the return type, and the lookup needs that
				// exact signature even though the managed property is typed only as IList.
				const string __id = "getDirectories.()Ljava/util/ArrayList;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback used when Java calls getGPS on a managed
		/// subclass.
		/// </summary>
		static Delegate GetGetGPSHandler ()
		{
			if (cb_getGPS == null)
				cb_getGPS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGPS);
			return cb_getGPS;
		}

		/// <summary>
		/// Borrows the Java object, reads the managed GPS property and returns a new local
		/// reference to its Java object.
		/// </summary>
		static IntPtr n_GetGPS (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GPS);
		}

		/// <summary>
		/// Calls the Java getGPS and wraps the result as a GPSInfo, the nested class declared
		/// further down.
		/// </summary>
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.GPSInfo GPS {
			[Register ("getGPS", "()Lorg/apache/sanselan/formats/tiff/TiffImageMetadata$GPSInfo;", "GetGetGPSHandler")]
			get {
				const string __id = "getGPS.()Lorg/apache/sanselan/formats/tiff/TiffImageMetadata$GPSInfo;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject maps the handle to a GPSInfo wrapper and takes ownership of the
					// returned local reference.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.GPSInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for getOutputSet.
		/// </summary>
		static Delegate GetGetOutputSetHandler ()
		{
			if (cb_getOutputSet == null)
				cb_getOutputSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputSet);
			return cb_getOutputSet;
		}

		/// <summary>
		/// Borrows the Java object, reads the managed OutputSet property and returns a new local
		/// reference to it.
		/// </summary>
		static IntPtr n_GetOutputSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OutputSet);
		}

		/// <summary>
		/// Calls the Java getOutputSet and returns its TiffOutputSet as a managed wrapper that owns
		/// the returned reference.
		/// </summary>
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet OutputSet {
			[Register ("getOutputSet", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;", "GetGetOutputSetHandler")]
			get {
				const string __id = "getOutputSet.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for findDirectory; its delegate type carries the
		/// extra int argument.
		/// </summary>
		static Delegate GetFindDirectory_IHandler ()
		{
			if (cb_findDirectory_I == null)
				cb_findDirectory_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FindDirectory_I);
			return cb_findDirectory_I;
		}

		/// <summary>
		/// directoryType arrives as a plain Java int and is passed unchanged to the managed
		/// FindDirectory, which may be an override.
		/// </summary>
		static IntPtr n_FindDirectory_I (IntPtr jnienv, IntPtr native__this, int directoryType)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindDirectory (directoryType));
		}

		/// <summary>
		/// Looks up one directory by its int type, for example InterfaceConsts.DirectoryTypeExif
		/// sends -2 and DirectoryTypeThumbnail sends 2, and returns the Java TiffDirectory as a
		/// managed wrapper.
		/// </summary>
		[Register ("findDirectory", "(I)Lorg/apache/sanselan/formats/tiff/TiffDirectory;", "GetFindDirectory_IHandler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory FindDirectory (int directoryType)
		{
			const string __id = "findDirectory.(I)Lorg/apache/sanselan/formats/tiff/TiffDirectory;";
			
			try {
				// stackalloc puts the argument array on the stack, which is why the method is
				// unsafe; the buffer lives until the method returns, after the JNI call has read
				// it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (directoryType);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for findField, whose delegate takes the tag
		/// reference as a third pointer.
		/// </summary>
		static Delegate GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler ()
		{
			if (cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == null)
				cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_);
			return cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		}

		/// <summary>
		/// Java-to-managed path for findField: both the object and the tag arrive as references
		/// owned by the JNI call frame.
		/// </summary>
		static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagInfo)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The tag reference is borrowed with DoNotTransfer for the same reason as
			// native__this; Java still owns it.
			global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_tagInfo, JniHandleOwnership.DoNotTransfer);
			// The TiffField from the managed FindField, possibly an override, goes back to Java as
			// a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindField (tagInfo));
			return __ret;
		}

		/// <summary>
		/// Finds the field of this metadata that matches the given tag by calling the Java
		/// findField, and returns it as a TiffField wrapper.
		/// </summary>
		[Register ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;", "GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo)
		{
			const string __id = "findField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tagInfo is sent as a null Java reference; otherwise the wrapper's
				// existing handle is borrowed, and no new reference is made.
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps tagInfo reachable until the Java call is done; otherwise the collector
				// could finalize the wrapper and free the handle held in __args while Java still
				// reads it.
				GC.KeepAlive (tagInfo);
			}
		}

		/// <summary>
		/// Maps onto the Java instance field contents rather than a method, so it has no callback
		/// and cannot be overridden.
		/// </summary>
		[Register ("contents")]
		public global::Org.Apache.Sanselan.Formats.Tiff.TiffContents Contents {
			get {
				const string __id = "contents.Lorg/apache/sanselan/formats/tiff/TiffContents;";
				// The field is read by its name.signature key; the value arrives as a local
				// reference that the returned wrapper then owns.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "contents.Lorg/apache/sanselan/formats/tiff/TiffContents;";
				// The setter makes its own local reference to the value, stores it in the Java
				// field and deletes that temporary in finally; the Java field holds the object
				// through its own reference, so only the temporary is released.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Creates the Java TiffImageMetadata for the given contents and binds this wrapper to it;
		/// the base constructor gets a zero handle, so no Java object exists yet when this body
		/// starts.
		/// </summary>
		[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/TiffContents;)V", "")]
		public unsafe TiffImageMetadata (global::Org.Apache.Sanselan.Formats.Tiff.TiffContents contents)
			: base ((global::System.IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object was made first and this managed
			// peer is being attached to it, so the constructor returns without creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null contents is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((contents == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contents).Handle);
				// Passing this.GetType() lets a managed subclass be created as the Java class
				// registered for that subclass instead of TiffImageMetadata itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/sanselan/formats/tiff/TiffContents;)V", this.GetType (), __args);
				// The handle is attached between the two calls, so this wrapper already owns the
				// new Java reference when construction finishes; TransferLocalRef gives it that
				// local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/sanselan/formats/tiff/TiffContents;)V", this, __args);
			} finally {
				// Keeps contents alive until the Java constructor has read its handle from __args.
				GC.KeepAlive (contents);
			}
		}

		/// <summary>
		/// Constants mirroring the Java static fields named in each Register attribute. The int
		/// values overlap: DirectoryTypeRoot and DirectoryTypeDir0 are both 0; DirectoryTypeSub,
		/// DirectoryTypeSub0 and DirectoryTypeDir1 are all 1; DirectoryTypeThumbnail,
		/// DirectoryTypeSub1 and DirectoryTypeDir2 are all 2; DirectoryTypeSub2 and
		/// DirectoryTypeDir3 are both 3, so FindDirectory receives the same argument for any name
		/// in a group.
		/// </summary>
		public static class InterfaceConsts {
			
			[Register ("DIRECTORY_TYPE_DIR_0")]
			public const int DirectoryTypeDir0 = (int) 0;
			
			[Register ("DIRECTORY_TYPE_DIR_1")]
			public const int DirectoryTypeDir1 = (int) 1;
			
			[Register ("DIRECTORY_TYPE_DIR_2")]
			public const int DirectoryTypeDir2 = (int) 2;
			
			[Register ("DIRECTORY_TYPE_DIR_3")]
			public const int DirectoryTypeDir3 = (int) 3;
			
			[Register ("DIRECTORY_TYPE_DIR_4")]
			public const int DirectoryTypeDir4 = (int) 4;
			
			/// <summary>
			/// The named directories take negative values from -1 for unknown down to -5 for maker
			/// notes, so within this set they never coincide with the numbered directories 0 to 4.
			/// </summary>
			[Register ("DIRECTORY_TYPE_EXIF")]
			public const int DirectoryTypeExif = (int) -2;
			
			[Register ("DIRECTORY_TYPE_GPS")]
			public const int DirectoryTypeGps = (int) -3;
			
			[Register ("DIRECTORY_TYPE_INTEROPERABILITY")]
			public const int DirectoryTypeInteroperability = (int) -4;
			
			[Register ("DIRECTORY_TYPE_MAKER_NOTES")]
			public const int DirectoryTypeMakerNotes = (int) -5;
			
			[Register ("DIRECTORY_TYPE_ROOT")]
			public const int DirectoryTypeRoot = (int) 0;
			
			[Register ("DIRECTORY_TYPE_SUB")]
			public const int DirectoryTypeSub = (int) 1;
			
			[Register ("DIRECTORY_TYPE_SUB0")]
			public const int DirectoryTypeSub0 = (int) 1;
			
			[Register ("DIRECTORY_TYPE_SUB1")]
			public const int DirectoryTypeSub1 = (int) 2;
			
			[Register ("DIRECTORY_TYPE_SUB2")]
			public const int DirectoryTypeSub2 = (int) 3;
			
			[Register ("DIRECTORY_TYPE_THUMBNAIL")]
			public const int DirectoryTypeThumbnail = (int) 2;
			
			[Register ("DIRECTORY_TYPE_UNKNOWN")]
			public const int DirectoryTypeUnknown = (int) -1;

			/// <summary>
			/// Unlike the int constants, this is read from a Java static field on every get and
			/// wrapped as an IList of ExifDirectoryType; _members here is the outer
			/// TiffImageMetadata table, so the field is looked up on that Java class.
			/// </summary>
			[Register ("EXIF_DIRECTORIES")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
				get { return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORIES.[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			/// <summary>
			/// Each ExifDirectoryType property reads its Java static field on every get and returns
			/// the managed wrapper for it, taking ownership of the local reference; nothing is
			/// cached on the managed side.
			/// </summary>
			[Register ("EXIF_DIRECTORY_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_GPS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_GPS.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_IFD0.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_IFD1.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_IFD3")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_IFD3.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_INTEROP_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_INTEROP_IFD.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_MAKER_NOTES.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_SUB_IFD.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_SUB_IFD1.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_SUB_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("EXIF_DIRECTORY_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("EXIF_DIRECTORY_UNKNOWN.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			/// <summary>
			/// The TIFF_DIRECTORY_* properties are read in the same way; their keys differ from the
			/// EXIF_DIRECTORY_* ones only in the field name.
			/// </summary>
			[Register ("TIFF_DIRECTORY_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_IFD0.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("TIFF_DIRECTORY_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_IFD1.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("TIFF_DIRECTORY_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_IFD2.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("TIFF_DIRECTORY_IFD3")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_IFD3.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			
			[Register ("TIFF_DIRECTORY_ROOT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
				get { return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (_members.StaticFields.GetObjectValue ("TIFF_DIRECTORY_ROOT.Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
		}

		/// <summary>
		/// Per-class table holding the Java class and the cached method and field IDs, keyed by the
		/// name.signature strings used throughout; every member of this class and of
		/// InterfaceConsts resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffImageMetadata", typeof (TiffImageMetadata));
		/// <summary>
		/// Lets code in the base classes find this type's table, so calls made through inherited
		/// members resolve against the Java TiffImageMetadata class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Handle of the Java class object for TiffImageMetadata; new hides the class_ref inherited
		/// from the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Report the Java class and managed type this wrapper binds to; dispatch code compares an
		/// instance's runtime type with ThresholdType to decide whether a Java call must be made
		/// non-virtually against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists, such as when GetObject wraps a returned
		/// handle; transfer says whether the wrapper takes over that reference or only borrows it.
		/// </summary>
		protected TiffImageMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Wraps the Java inner class Directory, which extends ImageMetadata and implements the
		/// metadata item interface; fields are added through Add and found through FindField, and
		/// the directory's type and JPEG data are exposed as properties.
		/// </summary>
		[Register ("org/apache/sanselan/formats/tiff/TiffImageMetadata$Directory", DoNotGenerateAcw=true)]
		public class Directory : global::Org.Apache.Sanselan.Common.ImageMetadata, global::Org.Apache.Sanselan.Common.IImageMetadataImageMetadataItem {

			/// <summary>
			/// Callback delegate cache for Directory, separate from the outer class's fields of the
			/// same names, filled lazily by the handler methods below.
			/// </summary>
			static Delegate cb_getAllFields;
			static Delegate cb_getJpegImageData;
			static Delegate cb_add_Lorg_apache_sanselan_formats_tiff_TiffField_;
			static Delegate cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
			static Delegate cb_getOutputDirectory_I;

			/// <summary>
			/// Add returns nothing, so it uses InvokeVirtualVoidMethod; its callback handler, named
			/// in the Register attribute, is declared further down.
			/// </summary>
			[Register ("add", "(Lorg/apache/sanselan/formats/tiff/TiffField;)V", "GetAdd_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
			public virtual unsafe void Add (global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry)
			{
				const string __id = "add.(Lorg/apache/sanselan/formats/tiff/TiffField;)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null entry is passed to Java as a null reference; otherwise the existing
					// handle is borrowed.
					__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps entry alive until the Java add call has used its handle.
					GC.KeepAlive (entry);
				}
			}

			/// <summary>
			/// Same call pattern as the outer AllFields, but resolved through Directory's own
			/// _members, so the method ID comes from the Java Directory class.
			/// </summary>
			public virtual unsafe global::System.Collections.IList AllFields {
				[Register ("getAllFields", "()Ljava/util/List;", "GetGetAllFieldsHandler")]
				get {
					const string __id = "getAllFields.()Ljava/util/List;";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Calls the Java getJpegImageData and wraps the result, taking ownership of the
			/// returned reference.
			/// </summary>
			public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData JpegImageData {
				[Register ("getJpegImageData", "()Lorg/apache/sanselan/formats/tiff/JpegImageData;", "GetGetJpegImageDataHandler")]
				get {
					const string __id = "getJpegImageData.()Lorg/apache/sanselan/formats/tiff/JpegImageData;";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
#pragma warning disable 0169

			/// <summary>
			/// The delegate is an Action rather than a Func because the Java method returns void.
			/// </summary>
			static Delegate GetAdd_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
			{
				if (cb_add_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
					cb_add_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lorg_apache_sanselan_formats_tiff_TiffField_);
				return cb_add_Lorg_apache_sanselan_formats_tiff_TiffField_;
			}

			/// <summary>
			/// Borrows both the Directory object and the entry from the JNI call frame and passes
			/// the entry to the managed Add, which may be an override.
			/// </summary>
			static void n_Add_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
			{
				global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_entry, JniHandleOwnership.DoNotTransfer);
				__this.Add (entry);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily creates and caches the getAllFields callback for Directory.
			/// </summary>
			static Delegate GetGetAllFieldsHandler ()
			{
				if (cb_getAllFields == null)
					cb_getAllFields = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllFields);
				return cb_getAllFields;
			}

			/// <summary>
			/// Java-to-managed path for Directory.getAllFields; the managed list result is handed
			/// back as a new Java list reference.
			/// </summary>
			static IntPtr n_GetAllFields (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return Android.Runtime.JavaList.ToLocalJniHandle (__this.AllFields);
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the getJpegImageData callback.
			/// </summary>
			static Delegate GetGetJpegImageDataHandler ()
			{
				if (cb_getJpegImageData == null)
					cb_getJpegImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJpegImageData);
				return cb_getJpegImageData;
			}

			/// <summary>
			/// Reads the possibly overridden JpegImageData property and returns a new local
			/// reference to its Java object.
			/// </summary>
			static IntPtr n_GetJpegImageData (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.JpegImageData);
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads and writes the Java int field type directly; as a primitive it needs no
			/// reference creation or cleanup in either direction.
			/// </summary>
			[Register ("type")]
			public int Type {
				get {
					const string __id = "type.I";
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "type.I";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Creates the Java Directory for the given TiffDirectory and binds this wrapper to it,
			/// with the same early return for an existing handle as the outer constructor.
			/// </summary>
			[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)V", "")]
			public unsafe Directory (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory directory)
				: base ((global::System.IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null directory is passed to the Java constructor as a null reference.
					__args [0] = new JniArgumentValue ((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)V", this.GetType (), __args);
					// Attaching the handle before FinishCreateInstance gives this wrapper
					// ownership of the new Java reference before construction completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)V", this, __args);
				} finally {
					// Keeps directory alive until the Java constructor has read its handle.
					GC.KeepAlive (directory);
				}
			}

			/// <summary>
			/// Wraps an existing Java Directory reference; transfer says whether the wrapper takes
			/// over that reference.
			/// </summary>
			protected Directory (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lazily creates and caches Directory's findField callback, separate from the outer
			/// class's cache field of the same name.
			/// </summary>
			static Delegate GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler ()
			{
				if (cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == null)
					cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_);
				return cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
			}

			/// <summary>
			/// Java-to-managed path for Directory.findField; the object and tag references are both
			/// borrowed, and the result goes back as a new local reference.
			/// </summary>
			static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagInfo)
			{
				global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_tagInfo, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindField (tagInfo));
				return __ret;
			}
			
			/// <summary>
			/// Finds a field within this one directory by tag, through the Java Directory class's
			/// findField rather than the outer class's.
			/// </summary>
			[Register ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;", "GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler")]
			public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo)
			{
				const string __id = "findField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps tagInfo reachable until the Java call returns, for the same reason as
					// in the outer FindField.
					GC.KeepAlive (tagInfo);
				}
			}

			/// <summary>
			/// Lazily creates and caches the getOutputDirectory callback, whose delegate carries
			/// the int byte order.
			/// </summary>
			static Delegate GetGetOutputDirectory_IHandler ()
			{
				if (cb_getOutputDirectory_I == null)
					cb_getOutputDirectory_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetOutputDirectory_I);
				return cb_getOutputDirectory_I;
			}

			/// <summary>
			/// byteOrder is passed unchanged from Java to the managed GetOutputDirectory, which may
			/// be an override.
			/// </summary>
			static IntPtr n_GetOutputDirectory_I (IntPtr jnienv, IntPtr native__this, int byteOrder)
			{
				global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetOutputDirectory (byteOrder));
			}

			/// <summary>
			/// Calls the Java getOutputDirectory with the given byte order and returns the
			/// TiffOutputDirectory it builds, as a wrapper that owns the returned reference.
			/// </summary>
			[Register ("getOutputDirectory", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetOutputDirectory_IHandler")]
			public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory GetOutputDirectory (int byteOrder)
			{
				const string __id = "getOutputDirectory.(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is sent as-is; nothing on the managed side checks or names its
					// values.
					__args [0] = new JniArgumentValue (byteOrder);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// new hides the table Directory inherits from ImageMetadata, so code in Directory
			/// resolves IDs against the Java Directory class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffImageMetadata$Directory", typeof (Directory));

			/// <summary>
			/// Handle of the Java Directory class object, hiding the inherited class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets inherited code find Directory's table instead of the base class's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java class and managed type used when deciding between virtual and non-virtual
			/// dispatch for Directory instances.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
		
		/// <summary>
		/// Holds a GPS position as Java fields: the latitude and longitude references as strings
		/// and the degrees, minutes and seconds of each as RationalNumber objects. Each field
		/// property reads or writes the Java field directly, while LatitudeAsDegreesNorth and
		/// LongitudeAsDegreesEast call Java methods that return doubles.
		/// </summary>
		[Register ("org/apache/sanselan/formats/tiff/TiffImageMetadata$GPSInfo", DoNotGenerateAcw=true)]
		public class GPSInfo : global::Java.Lang.Object {

			/// <summary>
			/// Callback delegate cache for the two overridable double getters.
			/// </summary>
			static Delegate cb_getLatitudeAsDegreesNorth;
			static Delegate cb_getLongitudeAsDegreesEast;
			
			/// <summary>
			/// Reads the Java field latitudeDegrees as a RationalNumber wrapper that owns the
			/// returned reference; the setter stores a temporary local reference and deletes it
			/// afterwards, leaving the Java field holding the value.
			/// </summary>
			[Register ("latitudeDegrees")]
			public global::Org.Apache.Sanselan.Common.RationalNumber LatitudeDegrees {
				get {
					const string __id = "latitudeDegrees.Lorg/apache/sanselan/common/RationalNumber;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.RationalNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "latitudeDegrees.Lorg/apache/sanselan/common/RationalNumber;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Same field access pattern as LatitudeDegrees, applied to latitudeMinutes.
			/// </summary>
			[Register ("latitudeMinutes")]
			public global::Org.Apache.Sanselan.Common.RationalNumber LatitudeMinutes {
				get {
					const string __id = "latitudeMinutes.Lorg/apache/sanselan/common/RationalNumber;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.RationalNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "latitudeMinutes.Lorg/apache/sanselan/common/RationalNumber;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// String fields use GetString and NewString instead of object wrappers; the getter
			/// turns the Java string into a managed string, and the setter's Java string is a
			/// temporary local reference deleted after the store.
			/// </summary>
			[Register ("latitudeRef")]
			public string LatitudeRef {
				get {
					const string __id = "latitudeRef.Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "latitudeRef.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Same field access pattern as LatitudeDegrees, applied to latitudeSeconds.
			/// </summary>
			[Register ("latitudeSeconds")]
			public global::Org.Apache.Sanselan.Common.RationalNumber LatitudeSeconds {
				get {
					const string __id = "latitudeSeconds.Lorg/apache/sanselan/common/RationalNumber;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.RationalNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "latitudeSeconds.Lorg/apache/sanselan/common/RationalNumber;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Same field access pattern, applied to longitudeDegrees.
			/// </summary>
			[Register ("longitudeDegrees")]
			public global::Org.Apache.Sanselan.Common.RationalNumber LongitudeDegrees {
				get {
					const string __id = "longitudeDegrees.Lorg/apache/sanselan/common/RationalNumber;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.RationalNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "longitudeDegrees.Lorg/apache/sanselan/common/RationalNumber;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Same field access pattern, applied to longitudeMinutes.
			/// </summary>
			[Register ("longitudeMinutes")]
			public global::Org.Apache.Sanselan.Common.RationalNumber LongitudeMinutes {
				get {
					const string __id = "longitudeMinutes.Lorg/apache/sanselan/common/RationalNumber;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.RationalNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "longitudeMinutes.Lorg/apache/sanselan/common/RationalNumber;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Same string field pattern as LatitudeRef, applied to longitudeRef.
			/// </summary>
			[Register ("longitudeRef")]
			public string LongitudeRef {
				get {
					const string __id = "longitudeRef.Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "longitudeRef.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Same field access pattern, applied to longitudeSeconds.
			/// </summary>
			[Register ("longitudeSeconds")]
			public global::Org.Apache.Sanselan.Common.RationalNumber LongitudeSeconds {
				get {
					const string __id = "longitudeSeconds.Lorg/apache/sanselan/common/RationalNumber;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.RationalNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "longitudeSeconds.Lorg/apache/sanselan/common/RationalNumber;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			
			/// <summary>
			/// GPSInfo's table, keyed to the Java TiffImageMetadata$GPSInfo class; all its field
			/// and method lookups go through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffImageMetadata$GPSInfo", typeof (GPSInfo));
			
			/// <summary>
			/// Handle of the Java GPSInfo class object, hiding the class_ref of Java.Lang.Object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the base Java.Lang.Object code find GPSInfo's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
	
			/// <summary>
			/// The Java class and managed type used when deciding between virtual and non-virtual
			/// dispatch for GPSInfo instances.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java GPSInfo reference, for example one returned from the outer
			/// GPS property.
			/// </summary>
			protected GPSInfo (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds a Java GPSInfo from two reference strings and six rational components. The
			/// order in __args must match the signature exactly, since six arguments share one type
			/// and a swap would silently exchange values.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;)V", "")]
			public unsafe GPSInfo (string latitudeRef, string longitudeRef, global::Org.Apache.Sanselan.Common.RationalNumber latitudeDegrees, global::Org.Apache.Sanselan.Common.RationalNumber latitudeMinutes, global::Org.Apache.Sanselan.Common.RationalNumber latitudeSeconds, global::Org.Apache.Sanselan.Common.RationalNumber longitudeDegrees, global::Org.Apache.Sanselan.Common.RationalNumber longitudeMinutes, global::Org.Apache.Sanselan.Common.RationalNumber longitudeSeconds)
				: base ((global::System.IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means this peer is being attached to a Java object that
				// already exists, so nothing more is created.
				if (Handle != IntPtr.Zero)
					return;
				// The two Java strings are new local references owned by this constructor; they
				// are made before the try, so the finally deletes them after construction whether
				// it succeeds or throws.
				IntPtr native_latitudeRef = JNIEnv.NewString (latitudeRef);
				IntPtr native_longitudeRef = JNIEnv.NewString (longitudeRef);
				try {
					// Eight slots: the latitude and longitude references, then latitude degrees,
					// minutes and seconds, then longitude degrees, minutes and seconds.
					JniArgumentValue* __args = stackalloc JniArgumentValue [8];
					__args [0] = new JniArgumentValue (native_latitudeRef);
					__args [1] = new JniArgumentValue (native_longitudeRef);
					// Each RationalNumber that is null is passed as a null Java reference;
					// otherwise its existing handle is borrowed.
					__args [2] = new JniArgumentValue ((latitudeDegrees == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latitudeDegrees).Handle);
					__args [3] = new JniArgumentValue ((latitudeMinutes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latitudeMinutes).Handle);
					__args [4] = new JniArgumentValue ((latitudeSeconds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latitudeSeconds).Handle);
					__args [5] = new JniArgumentValue ((longitudeDegrees == null) ? IntPtr.Zero : ((global::Java.Lang.Object) longitudeDegrees).Handle);
					__args [6] = new JniArgumentValue ((longitudeMinutes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) longitudeMinutes).Handle);
					__args [7] = new JniArgumentValue ((longitudeSeconds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) longitudeSeconds).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;)V", this.GetType (), __args);
					// Attaching the handle before FinishCreateInstance gives this wrapper
					// ownership of the new Java reference before the constructor finishes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;Lorg/apache/sanselan/common/RationalNumber;)V", this, __args);
				} finally {
					// The string references were created here, so they are deleted; the
					// RationalNumber handles were only borrowed, so their wrappers are kept alive
					// until the Java constructor has used them instead.
					JNIEnv.DeleteLocalRef (native_latitudeRef);
					JNIEnv.DeleteLocalRef (native_longitudeRef);
					GC.KeepAlive (latitudeDegrees);
					GC.KeepAlive (latitudeMinutes);
					GC.KeepAlive (latitudeSeconds);
					GC.KeepAlive (longitudeDegrees);
					GC.KeepAlive (longitudeMinutes);
					GC.KeepAlive (longitudeSeconds);
				}
			}
			
			/// <summary>
			/// Lazily creates and caches the callback for getLatitudeAsDegreesNorth; the delegate
			/// returns a double.
			/// </summary>
			static Delegate GetGetLatitudeAsDegreesNorthHandler ()
			{
				if (cb_getLatitudeAsDegreesNorth == null)
					cb_getLatitudeAsDegreesNorth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLatitudeAsDegreesNorth);
				return cb_getLatitudeAsDegreesNorth;
			}

			/// <summary>
			/// Java-to-managed path: borrows the Java object and returns the possibly overridden
			/// managed value as a plain double, with no reference to create.
			/// </summary>
			static double n_GetLatitudeAsDegreesNorth (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.GPSInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.GPSInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LatitudeAsDegreesNorth;
			}

			/// <summary>
			/// Calls the Java getLatitudeAsDegreesNorth and returns its double directly; there is
			/// no reference to release on the way back.
			/// </summary>
			public virtual unsafe double LatitudeAsDegreesNorth {
				[Register ("getLatitudeAsDegreesNorth", "()D", "GetGetLatitudeAsDegreesNorthHandler")]
				get {
					const string __id = "getLatitudeAsDegreesNorth.()D";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Lazily creates and caches the callback for getLongitudeAsDegreesEast.
			/// </summary>
			static Delegate GetGetLongitudeAsDegreesEastHandler ()
			{
				if (cb_getLongitudeAsDegreesEast == null)
					cb_getLongitudeAsDegreesEast = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLongitudeAsDegreesEast);
				return cb_getLongitudeAsDegreesEast;
			}

			/// <summary>
			/// Borrows the Java object and returns the possibly overridden LongitudeAsDegreesEast
			/// value as a double.
			/// </summary>
			static double n_GetLongitudeAsDegreesEast (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.GPSInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.GPSInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LongitudeAsDegreesEast;
			}

			/// <summary>
			/// Calls the Java getLongitudeAsDegreesEast and returns the double directly, in the
			/// same way as LatitudeAsDegreesNorth.
			/// </summary>
			public virtual unsafe double LongitudeAsDegreesEast {
				[Register ("getLongitudeAsDegreesEast", "()D", "GetGetLongitudeAsDegreesEastHandler")]
				get {
					const string __id = "getLongitudeAsDegreesEast.()D";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}
		}

		/// <summary>
		/// Wraps a single TiffField as a metadata item, extending ImageMetadata.Item; the field is
		/// given at construction and read back through TiffField.
		/// </summary>
		[Register ("org/apache/sanselan/formats/tiff/TiffImageMetadata$Item", DoNotGenerateAcw=true)]
		public class Item : global::Org.Apache.Sanselan.Common.ImageMetadata.Item {

			/// <summary>
			/// Cached callback delegate for getTiffField, filled lazily by GetGetTiffFieldHandler.
			/// </summary>
			static Delegate cb_getTiffField;

			/// <summary>
			/// Creates the Java Item for the given TiffField and binds this wrapper to it,
			/// returning early if a Java object is already attached.
			/// </summary>
			[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/TiffField;)V", "")]
			public unsafe Item (global::Org.Apache.Sanselan.Formats.Tiff.TiffField entry)
				: base ((global::System.IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null entry is passed to the Java constructor as a null reference.
					__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/sanselan/formats/tiff/TiffField;)V", this.GetType (), __args);
					// Attaching the handle between the two create calls gives this wrapper
					// ownership of the new Java reference before construction completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/sanselan/formats/tiff/TiffField;)V", this, __args);
				} finally {
					// Keeps entry alive until the Java constructor has read its handle.
					GC.KeepAlive (entry);
				}
			}

			/// <summary>
			/// new hides the table inherited from ImageMetadata.Item, so Item's lookups use the
			/// Java TiffImageMetadata$Item class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffImageMetadata$Item", typeof (Item));
			
			/// <summary>
			/// Handle of the Java Item class object, hiding the inherited class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets inherited code find Item's table instead of the base class's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
	
			/// <summary>
			/// The Java class and managed type used when deciding between virtual and non-virtual
			/// dispatch for Item instances.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Item reference; transfer says whether the wrapper takes it
			/// over.
			/// </summary>
			protected Item (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lazily creates and caches the getTiffField callback.
			/// </summary>
			static Delegate GetGetTiffFieldHandler ()
			{
				if (cb_getTiffField == null)
					cb_getTiffField = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTiffField);
				return cb_getTiffField;
			}

			/// <summary>
			/// Borrows the Java object, reads the possibly overridden TiffField property and
			/// returns a new local reference to it.
			/// </summary>
			static IntPtr n_GetTiffField (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Item __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TiffField);
			}

			/// <summary>
			/// Calls the Java getTiffField and wraps the returned TiffField, taking ownership of
			/// the local reference.
			/// </summary>
			public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField TiffField {
				[Register ("getTiffField", "()Lorg/apache/sanselan/formats/tiff/TiffField;", "GetGetTiffFieldHandler")]
				get {
					const string __id = "getTiffField.()Lorg/apache/sanselan/formats/tiff/TiffField;";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
	}
}
