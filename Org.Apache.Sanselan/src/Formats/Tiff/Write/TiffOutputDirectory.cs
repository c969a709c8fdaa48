/*
 * Exposes a Java TIFF output directory object to managed code: the constructor, the field and the
 * methods forward to that Java object through JNI and keep no managed state of their own. The
 * shared _members table resolves each Java field, constructor and method by a "name.signature" key
 * and makes the call. Object arguments go across as their JNI handles, with a zero handle standing
 * for null, and each call keeps those argument wrappers alive until it returns. Object results
 * arrive as local references that the conversion helpers take over. The constructor must bind a
 * Java object to Handle before any other instance member is used, since every instance call
 * targets that object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffOutputDirectory", DoNotGenerateAcw=true)]
	public sealed partial class TiffOutputDirectory : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all instances and built from the Java class path in JNI form (slashes, not
		/// dots) plus the managed type; it caches the Java class and member lookups so each key
		/// string is resolved once and then reused.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/write/TiffOutputDirectory", typeof (TiffOutputDirectory));

		/// <summary>
		/// Reads and writes the Java field named type directly rather than through a getter; the
		/// key type.I pairs the field name with its JNI type I, a 32-bit int, and both must match
		/// the Java declaration for the lookup to succeed.
		/// </summary>
		[Register ("type")]
		public int Type {
			get {
				const string __id = "type.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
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
		/// Raw JNI handle of the Java class, taken from the cached peer type in _members rather
		/// than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report the same class that _members describes, so
		/// the Java.Lang.Object base treats this wrapper as the peer of exactly that Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer tells the base whether
		/// this wrapper takes over the given reference or must make its own.
		/// </summary>
		internal TiffOutputDirectory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/constructor[@name='TiffOutputDirectory' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe TiffOutputDirectory (int type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already bound to this wrapper, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot holds the int argument; stack memory is enough because both
				// creation steps finish before the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type);
				// Creation runs in three steps: StartCreateInstance makes the Java object for the
				// (I)V constructor, SetHandle binds it to this wrapper, and FinishCreateInstance
				// completes construction with the same argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				// The handle has to be bound before FinishCreateInstance so that the last step
				// works on the object this wrapper owns; the local reference is handed over, and
				// the wrapper keeps its own reference from then on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getFields' and count(parameter)=0]"
		public unsafe global::System.Collections.IList Fields {
			[Register ("getFields", "()Ljava/util/ArrayList;", "GetGetFieldsHandler")]
			get {
				// The key declares a java.util.ArrayList result, and the returned local reference
				// is wrapped as a non-generic IList.
				const string __id = "getFields.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getItemDescription' and count(parameter)=0]"
		public unsafe string ItemDescription {
			[Register ("getItemDescription", "()Ljava/lang/String;", "GetGetItemDescriptionHandler")]
			get {
				const string __id = "getItemDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString converts the Java string and releases the local reference; a Java
					// null comes back as a managed null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getItemLength' and count(parameter)=0]"
		public unsafe int ItemLength {
			[Register ("getItemLength", "()I", "GetGetItemLengthHandler")]
			get {
				const string __id = "getItemLength.()I";
				try {
					// An int result comes back by value, so there is no reference to release.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getOffset' and count(parameter)=0]"
		protected unsafe int Offset {
			// Offset is protected here; its getter and setter map to two separate Java methods,
			// getOffset and setOffset, each with its own key.
			[Register ("getOffset", "()I", "GetGetOffsetHandler")]
			get {
				const string __id = "getOffset.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setOffset", "(I)V", "GetSetOffset_IHandler")] set {
				const string __id = "setOffset.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The new offset travels as the single int argument, and setOffset returns
					// nothing.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getRawJpegImageData' and count(parameter)=0]"
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData RawJpegImageData {
			[Register ("getRawJpegImageData", "()Lorg/apache/sanselan/formats/tiff/JpegImageData;", "GetGetRawJpegImageDataHandler")]
			get {
				const string __id = "getRawJpegImageData.()Lorg/apache/sanselan/formats/tiff/JpegImageData;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject hands back the wrapper already registered for the returned handle
					// or makes a new one, and yields null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.write.TiffOutputField']]"
		[Register ("add", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;)V", "")]
		public unsafe void Add (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField field)
		{
			const string __id = "add.(Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null field is sent as a zero handle, which Java receives as null; how add
				// handles that is up to the Java method.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the field wrapper, and with it the handle, from being collected while Java
				// is still using that handle.
				global::System.GC.KeepAlive (field);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='description' and count(parameter)=0]"
		[Register ("description", "()Ljava/lang/String;", "")]
		public unsafe string Description ()
		{
			// Takes no arguments and converts the returned Java string the same way
			// ItemDescription does.
			const string __id = "description.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findField", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField FindField (int tag)
		{
			const string __id = "findField.(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int overload and the TagInfo overload below call different Java methods,
				// told apart by the signature inside each key; in both, a null Java result becomes
				// null here.
				__args [0] = new JniArgumentValue (tag);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
		[Register ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo)
		{
			const string __id = "findField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tagInfo is sent as a zero handle, that is, a Java null.
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (tagInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeField", "(I)V", "")]
		public unsafe void RemoveField (int tag)
		{
			const string __id = "removeField.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The tag is passed as a plain int, so unlike the TagInfo overload there is no
				// wrapper to keep alive.
				__args [0] = new JniArgumentValue (tag);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
		[Register ("removeField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)V", "")]
		public unsafe void RemoveField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo)
		{
			const string __id = "removeField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handle conversion as the TagInfo overload of FindField; removeField returns
				// nothing, so no result is converted.
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (tagInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='setJpegImageData' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.JpegImageData']]"
		[Register ("setJpegImageData", "(Lorg/apache/sanselan/formats/tiff/JpegImageData;)V", "")]
		public unsafe void SetJpegImageData (global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData rawJpegImageData)
		{
			const string __id = "setJpegImageData.(Lorg/apache/sanselan/formats/tiff/JpegImageData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a Java null, which is one way to clear the JPEG data if the
				// Java method accepts it.
				__args [0] = new JniArgumentValue ((rawJpegImageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rawJpegImageData).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (rawJpegImageData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='setNextDirectory' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.write.TiffOutputDirectory']]"
		[Register ("setNextDirectory", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;)V", "")]
		public unsafe void SetNextDirectory (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory nextDirectory)
		{
			const string __id = "setNextDirectory.(Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The next directory is passed by its own JNI handle, so both wrappers must refer
				// to live Java objects; null becomes a Java null.
				__args [0] = new JniArgumentValue ((nextDirectory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nextDirectory).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the other directory's wrapper alive until Java has taken the handle.
				global::System.GC.KeepAlive (nextDirectory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='sortFields' and count(parameter)=0]"
		[Register ("sortFields", "()V", "")]
		public unsafe void SortFields ()
		{
			const string __id = "sortFields.()V";
			try {
				// No arguments, so a null argument pointer is passed instead of a stack slot.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='writeItem' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.BinaryOutputStream']]"
		[Register ("writeItem", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "")]
		public unsafe void WriteItem (global::Org.Apache.Sanselan.Common.BinaryOutputStream bos)
		{
			const string __id = "writeItem.(Lorg/apache/sanselan/common/BinaryOutputStream;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The stream is passed by handle and written to on the Java side; a Java exception
				// thrown during the write surfaces as a managed exception from this call.
				__args [0] = new JniArgumentValue ((bos == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bos).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (bos);
			}
		}
	}
}
