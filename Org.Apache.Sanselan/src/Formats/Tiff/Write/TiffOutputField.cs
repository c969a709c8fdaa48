/*
 * Exposes a Java TIFF output field object to .NET through JNI. Each property and method forwards
 * to the Java peer through the shared _members lookup table: arguments are packed into
 * JniArgumentValue slots, and returned local references are turned into managed wrappers. The
 * static cb_ delegates and their Get…Handler and n_… pairs carry calls the other way, so a Java
 * call to an overridable method can reach an override in a managed subclass. The count, fieldType,
 * tag and tagInfo properties read and write the Java object's instance fields directly, with no
 * Java accessor in between.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffOutputField", DoNotGenerateAcw=true)]
	public partial class TiffOutputField : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per overridable Java method. They are shared by all
		/// instances and stay null until the matching Get…Handler first builds them; after that the
		/// same delegate is returned on every request.
		/// </summary>
		static Delegate cb_isLocalValue;
		static Delegate cb_getSeperateValue;
		static Delegate cb_getSortHint;
		static Delegate cb_setSortHint_I;
		static Delegate cb_setData_arrayB;
		static Delegate cb_toString_Ljava_lang_String_;
		static Delegate cb_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='count']"
		[Register ("count")]
		public int Count {
			get {
				// Reads the Java int field by name plus its JNI type code "I", so no Java method
				// runs and no override can intercept the read.
				return _members.InstanceFields.GetInt32Value ("count.I", this);
			}
			set {
				// Writes the int straight into the Java field. A primitive needs no local
				// reference, so the finally block has no cleanup to do.
				try {
					 _members.InstanceFields.SetValue ("count.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='fieldType']"
		[Register ("fieldType")]
		public Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldType {
			get {
				// GetObjectValue yields a local reference, and TransferLocalRef makes the returned
				// wrapper release it. A zero handle from a null Java field gives a null wrapper.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (_members.InstanceFields.GetObjectValue ("fieldType.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to the value's Java peer is created here. SetValue
				// stores it into the field, and the field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fieldType.Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					// The temporary local is deleted whether or not SetValue throws; repeated sets
					// would otherwise build up entries in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='tag']"
		[Register ("tag")]
		public int Tag {
			get {
				// Same direct field read as Count, here for the Java "tag" int field.
				return _members.InstanceFields.GetInt32Value ("tag.I", this);
			}
			set {
				try {
					 _members.InstanceFields.SetValue ("tag.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='tagInfo']"
		[Register ("tagInfo")]
		public Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TagInfo {
			get {
				// Same ownership pattern as FieldType: the local reference returned by the field
				// read is handed to the wrapper, which frees it.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (_members.InstanceFields.GetObjectValue ("tagInfo.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary local handle for the new TagInfo is freed in the finally block
				// below, after the field stores its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("tagInfo.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Single lookup table for this Java class. Every field and method here resolves its JNI ID
		/// through it from a name plus a signature string, so a mismatched string fails only when
		/// that member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/write/TiffOutputField", typeof (TiffOutputField));
		/// <summary>
		/// Raw JNI class handle, taken from the same table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so base-class operations use the
		/// same class lookups as this wrapper.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports the Java class this wrapper binds. The base class compares it with an instance's
		/// actual class when it picks a dispatch path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type this wrapper binds, as opposed to a
		/// subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over javaReference and releases it later.
		/// </summary>
		protected TiffOutputField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/constructor[@name='TiffOutputField' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='org.apache.sanselan.formats.tiff.constants.TagInfo'] and parameter[3][@type='org.apache.sanselan.formats.tiff.fieldtypes.FieldType'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[Register (".ctor", "(ILorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I[B)V", "")]
		public unsafe TiffOutputField (int tag, Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType fieldType, int count, byte[] bytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle, so a nonzero Handle here means a Java
			// peer is already attached. Creating a second one would leave the first unbound.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte[]. It is freed in the finally block
			// only when bytes is non-null.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				// Five argument slots, in the same order as the JNI signature (int, TagInfo,
				// FieldType, int, byte[]). A different order would pass values under the wrong
				// types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (tag);
				// A null managed wrapper is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				__args [2] = new JniArgumentValue ((fieldType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
				__args [3] = new JniArgumentValue (count);
				__args [4] = new JniArgumentValue (native_bytes);
				// StartCreateInstance is given the runtime type, so a managed subclass gets its
				// own Java class. SetHandle binds the returned reference to this wrapper before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I[B)V", this, __args);
			} finally {
				// Copies the Java array back into the caller's managed array, so any change Java
				// made during construction becomes visible; then the local is freed. A null bytes
				// argument skips both steps.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the argument wrappers reachable until the JNI call has returned. Their raw
				// handles were passed as plain IntPtrs, which the garbage collector cannot see.
				GC.KeepAlive (tagInfo);
				GC.KeepAlive (fieldType);
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/constructor[@name='TiffOutputField' and count(parameter)=4 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo'] and parameter[2][@type='org.apache.sanselan.formats.tiff.fieldtypes.FieldType'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I[B)V", "")]
		public unsafe TiffOutputField (Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType tagtype, int count, byte[] bytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard against attaching a second Java peer as in the five-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			// This overload takes no tag argument. Its Java array is built, copied back and freed
			// in the same way as in the other constructor.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				// Four argument slots matching the signature (TagInfo, FieldType, int, byte[]).
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				__args [1] = new JniArgumentValue ((tagtype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagtype).Handle);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (native_bytes);
				// Same two-step creation as the other constructor: allocate, bind with SetHandle,
				// then finish.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I[B)V", this, __args);
			} finally {
				// Copy-back into the managed array, then release of the Java array. The step is
				// skipped when bytes is null.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps tagInfo, tagtype and bytes alive until the Java constructor has finished
				// with their handles.
				GC.KeepAlive (tagInfo);
				GC.KeepAlive (tagtype);
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// The Register attribute on IsLocalValue names this method, which supplies the delegate
		/// for a managed subclass's override. The delegate is built once and cached in
		/// cb_isLocalValue.
		/// </summary>
		static Delegate GetIsLocalValueHandler ()
		{
			if (cb_isLocalValue == null)
				cb_isLocalValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocalValue);
			return cb_isLocalValue;
		}

		/// <summary>
		/// Java calls this through the delegate. It looks up the existing managed wrapper for
		/// native__this without taking ownership, then reads the virtual property, so a subclass
		/// override is the one that runs.
		/// </summary>
		static bool n_IsLocalValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLocalValue;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='isLocalValue' and count(parameter)=0]"
		protected virtual unsafe bool IsLocalValue {
			[Register ("isLocalValue", "()Z", "GetIsLocalValueHandler")]
			get {
				const string __id = "isLocalValue.()Z";
				try {
					// Calls the Java method through _members. For a subclass, the call is routed
					// so that an override calling base reaches the Java code and does not loop
					// back into itself.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for getSeperateValue.
		/// </summary>
		static Delegate GetGetSeperateValueHandler ()
		{
			if (cb_getSeperateValue == null)
				cb_getSeperateValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeperateValue);
			return cb_getSeperateValue;
		}

		/// <summary>
		/// Java-facing entry for SeperateValue; it runs the managed getter, which may be an
		/// override.
		/// </summary>
		static IntPtr n_GetSeperateValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference for Java to receive; a null
			// result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.SeperateValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='getSeperateValue' and count(parameter)=0]"
		protected virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem SeperateValue {
			[Register ("getSeperateValue", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputItem;", "GetGetSeperateValueHandler")]
			get {
				const string __id = "getSeperateValue.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputItem;";
				try {
					// The Java method returns a local reference to a TiffOutputItem, or null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper own and release that reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds and caches the getter callback for SortHint.
		/// </summary>
		static Delegate GetGetSortHintHandler ()
		{
			if (cb_getSortHint == null)
				cb_getSortHint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSortHint);
			return cb_getSortHint;
		}

		/// <summary>
		/// Java-facing getter entry. It resolves the wrapper without taking ownership and returns
		/// the possibly overridden SortHint.
		/// </summary>
		static int n_GetSortHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SortHint;
		}

		/// <summary>
		/// Lazily builds and caches the setter callback for SortHint.
		/// </summary>
		static Delegate GetSetSortHint_IHandler ()
		{
			if (cb_setSortHint_I == null)
				cb_setSortHint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSortHint_I);
			return cb_setSortHint_I;
		}

		/// <summary>
		/// Java-facing setter entry. It forwards the int to the managed setter, so an override of
		/// SortHint sees the value.
		/// </summary>
		static void n_SetSortHint_I (IntPtr jnienv, IntPtr native__this, int sortHint)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SortHint = sortHint;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='getSortHint' and count(parameter)=0]"
		public virtual unsafe int SortHint {
			[Register ("getSortHint", "()I", "GetGetSortHintHandler")]
			get {
				const string __id = "getSortHint.()I";
				try {
					// Calls the Java getSortHint; this reads a method result, unlike the
					// field-backed properties above.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setSortHint", "(I)V", "GetSetSortHint_IHandler")]
			set {
				const string __id = "setSortHint.(I)V";
				try {
					// One slot for the new int, passed by value to setSortHint.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='create' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Number']]"
		[Register ("create", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;ILjava/lang/Number;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public static unsafe TiffOutputField Create (Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, int byteOrder, global::Java.Lang.Number number)
		{
			// Static factory, so no instance is involved and the call goes through StaticMethods.
			// The Java side builds the field from the tag info, the byte order and the number.
			const string __id = "create.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;ILjava/lang/Number;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				__args [1] = new JniArgumentValue (byteOrder);
				// A null Number is passed as a Java null.
				__args [2] = new JniArgumentValue ((number == null) ? IntPtr.Zero : ((global::Java.Lang.Object) number).Handle);
				// The Java result comes back as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of that reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers alive until the static call has returned.
				GC.KeepAlive (tagInfo);
				GC.KeepAlive (number);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='create' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Number[]']]"
		[Register ("create", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;I[Ljava/lang/Number;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public static unsafe TiffOutputField Create (Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, int byteOrder, global::Java.Lang.Number[] value)
		{
			// Overload for several numbers, which are passed as a Java Number[].
			const string __id = "create.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;I[Ljava/lang/Number;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;";
			// Builds a Java Number[] that holds the element objects' handles.
			IntPtr native_value = JNIEnv.NewArray<global::Java.Lang.Number>((global::Java.Lang.Number[])value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				__args [1] = new JniArgumentValue (byteOrder);
				// The whole Java array goes in as the third argument.
				__args [2] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (value != null) {
					// Copies the Java array back into the managed one, so elements that Java
					// replaced show up in the caller's array.
					JNIEnv.CopyArray<global::Java.Lang.Number>(native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps tagInfo and the managed array reachable until the Java call is done.
				GC.KeepAlive (tagInfo);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='create' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("create", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;ILjava/lang/String;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public static unsafe TiffOutputField Create (Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, int byteOrder, string value)
		{
			// Overload that takes the value as a string.
			const string __id = "create.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;ILjava/lang/String;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;";
			// Copies the managed string into a new Java string held as a local reference.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				__args [1] = new JniArgumentValue (byteOrder);
				__args [2] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string is input only, so it is freed without any copy-back. No KeepAlive on
				// value is needed, because its contents were copied into the Java string.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (tagInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='createOffsetField' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo'] and parameter[2][@type='int']]"
		[Register ("createOffsetField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		protected static unsafe TiffOutputField CreateOffsetField (Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, int byteOrder)
		{
			// Protected static factory taking only tag info and byte order, with no value.
			const string __id = "createOffsetField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				__args [1] = new JniArgumentValue (byteOrder);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership of the returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tagInfo);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for setData.
		/// </summary>
		static Delegate GetSetData_arrayBHandler ()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetData_arrayB);
			return cb_setData_arrayB;
		}

		/// <summary>
		/// Java-facing entry for SetData. It gives a managed override a managed copy of the Java
		/// array and keeps that copy in step with Java afterwards.
		/// </summary>
		static void n_SetData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] into a new managed array. The Java reference is not taken
			// over, because the caller still owns it.
			byte[] bytes = (byte[]) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetData (bytes);
			// Writes any change the override made back into the caller's Java array. A Java null
			// gives a null array, and the copy is skipped.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setData", "([B)V", "GetSetData_arrayBHandler")]
		public virtual unsafe void SetData (byte[] bytes)
		{
			const string __id = "setData.([B)V";
			// A fresh Java array is built for each call; the Java method receives this copy, not
			// the managed array itself.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (bytes != null) {
					// Mirrors back into the managed array whatever setData changed in the Java
					// copy, then frees that copy.
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for toString(String).
		/// </summary>
		static Delegate GetToString_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_lang_String_ == null)
				cb_toString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_String_);
			return cb_toString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for the prefix overload of ToString.
		/// </summary>
		static IntPtr n_ToString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prefix)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java prefix to a managed string without taking over its reference.
			string prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			// The result becomes a new Java string, and its local reference is returned for Java
			// to use.
			IntPtr __ret = JNIEnv.NewString (__this.ToString (prefix));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public virtual unsafe string ToString (string prefix)
		{
			const string __id = "toString.(Ljava/lang/String;)Ljava/lang/String;";
			// The prefix goes over as a temporary Java string, which is freed in the finally
			// block.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_prefix);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Builds the managed string from the returned Java string and releases that
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for writeField.
		/// </summary>
		static Delegate GetWriteField_Lorg_apache_sanselan_common_BinaryOutputStream_Handler ()
		{
			if (cb_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_ == null)
				cb_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteField_Lorg_apache_sanselan_common_BinaryOutputStream_);
			return cb_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_;
		}

		/// <summary>
		/// Java-facing entry for WriteField. It wraps the Java stream so a managed override can
		/// write to it.
		/// </summary>
		static void n_WriteField_Lorg_apache_sanselan_common_BinaryOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bos)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stream wrapper does not take ownership, because the Java caller still holds the
			// reference.
			global::Org.Apache.Sanselan.Common.BinaryOutputStream bos = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (native_bos, JniHandleOwnership.DoNotTransfer);
			__this.WriteField (bos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/method[@name='writeField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.BinaryOutputStream']]"
		[Register ("writeField", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWriteField_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
		protected virtual unsafe void WriteField (global::Org.Apache.Sanselan.Common.BinaryOutputStream bos)
		{
			const string __id = "writeField.(Lorg/apache/sanselan/common/BinaryOutputStream;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stream is passed to Java as null.
				__args [0] = new JniArgumentValue ((bos == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bos).Handle);
				// The Java writeField writes this field's output to the Java stream behind bos.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the stream wrapper alive until the Java write has returned.
				GC.KeepAlive (bos);
			}
		}

	}
}
