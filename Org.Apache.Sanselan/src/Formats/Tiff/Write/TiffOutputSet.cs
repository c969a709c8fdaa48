/*
 * Exposes a Java TIFF output set to C# by forwarding every member across JNI to the matching Java
 * method or field, so all real behavior lives on the Java side. Each member builds a
 * "name.signature" key, packs any arguments into a stack-allocated JNI argument array, and invokes
 * through the shared _members table. It then wraps the returned Java reference as a C# object. The
 * root, EXIF, GPS and interoperability directory members and the field lookups all act on one Java
 * instance, so they see the same shared state held there. A constructor must run first so that
 * Handle points at a live Java object before any other member is used.
 */
namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffOutputSet", DoNotGenerateAcw=true)]
	public sealed partial class TiffOutputSet : global::Java.Lang.Object {

		/// <summary>
		/// One cache per class, keyed by the JNI class name and the managed type; every member
		/// below resolves its field or method ID through it using the "name.signature" string it
		/// passes.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/sanselan/formats/tiff/write/TiffOutputSet", typeof (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet));

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the cached peer type rather than
		/// looked up on each access.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member cache to the Java.Lang.Object base so that base-class calls
		/// resolve against this class's Java peer.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class to the base type, which compares it with the runtime class
		/// when deciding how to dispatch.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same member cache so the two
		/// always describe the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference, so passing the wrong ownership can release a
		/// reference twice or leak it.
		/// </summary>
		internal TiffOutputSet (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/field[@name='byteOrder']"
		[global::Android.Runtime.Register ("byteOrder")]
		public unsafe int ByteOrder {
			// Reads the Java instance field directly, not through a getter, so any Java-side logic
			// around byteOrder is bypassed.
			get {
				// The "I" after the dot is the JNI type code for int; the key must match the Java
				// field's declared type, or the field lookup fails.
				const string __id = "byteOrder.I";
			try {
					// Returns whatever int is stored on the Java object; nothing on this side
					// checks its range.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
			} finally {
			}
			}
			// Writes the Java field directly with no validation, so any int, including ones the
			// Java writer may not handle, is stored as given.
			set {
				const string __id = "byteOrder.I";
			try {
					_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/constructor[@name='TiffOutputSet' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TiffOutputSet () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// object is already attached; returning avoids allocating a second one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type of this wrapper, with "()V"
				// selecting the constructor that takes no arguments and returns nothing.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the new Java object to this wrapper before the constructor body runs;
				// TransferLocalRef lets the wrapper take over and release the local reference that
				// StartCreateInstance returned.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already-allocated object; the signature must
				// match the one passed to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/constructor[@name='TiffOutputSet' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe TiffOutputSet (int byteOrder) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an already-attached Java object is kept
			// and no new one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// A one-slot array on the stack holds the single JNI argument, so no heap memory
				// is needed and the buffer is gone when the method returns.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int is passed to Java unchanged; "(I)V" below tells JNI to read this slot as
				// a Java int.
				__args [0] = new global::Java.Interop.JniArgumentValue (byteOrder);
				// Allocation, handle binding and constructor call follow the same three-step order
				// as the parameterless constructor, but with the "(I)V" signature and this
				// argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getDirectories' and count(parameter)=0]"
		public unsafe global::System.Collections.IList Directories {
			// The third Register value names the connector that would be used to route an
			// override; the getter itself only calls into Java.
			[global::Android.Runtime.Register ("getDirectories", "()Ljava/util/List;", "GetGetDirectoriesHandler")]
			get {
				// The JNI signature says the Java method returns a java.util.List, which is why
				// the result is wrapped as an untyped IList rather than a typed list.
				const string __id = "getDirectories.()Ljava/util/List;";
			try {
					// Invokes the Java getter with no arguments through the cached method ID and
					// receives a local reference to the list.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned list handle as an IList and takes ownership of the local
					// reference; elements come back as Java objects, so callers must cast them to
					// TiffOutputDirectory themselves.
					return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getExifDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory ExifDirectory {
			// Read-only lookup; unlike OrCreateExifDirectory it goes to the Java method that does
			// not carry the create wording in its name.
			[global::Android.Runtime.Register ("getExifDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetExifDirectoryHandler")]
			get {
				const string __id = "getExifDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;";
			try {
					// No arguments are needed, so null is passed in place of an argument array.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// A zero handle from Java comes back as a C# null, so callers must check for
					// null when no EXIF directory exists.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getGPSDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory GPSDirectory {
			// Same shape as ExifDirectory but calls the Java GPS directory getter; the result can
			// likewise be null.
			[global::Android.Runtime.Register ("getGPSDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetGPSDirectoryHandler")]
			get {
				const string __id = "getGPSDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getInteroperabilityDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory InteroperabilityDirectory {
			// Forwards to the Java interoperability directory getter; a Java null arrives here as
			// a C# null.
			[global::Android.Runtime.Register ("getInteroperabilityDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetInteroperabilityDirectoryHandler")]
			get {
				const string __id = "getInteroperabilityDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getOrCreateExifDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory OrCreateExifDirectory {
			// Although exposed as a property, each read calls the Java getOrCreate method again,
			// so whatever that method does happens on every access; treat it as a call and keep
			// the returned object instead of re-reading.
			[global::Android.Runtime.Register ("getOrCreateExifDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetOrCreateExifDirectoryHandler")]
			get {
				const string __id = "getOrCreateExifDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;";
			try {
					// The call goes through the same cached-ID path as the plain getters; only the
					// Java method name differs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getOrCreateGPSDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory OrCreateGPSDirectory {
			// Each read invokes the Java getOrCreateGPSDirectory method again, so reading it is
			// not a plain field access.
			[global::Android.Runtime.Register ("getOrCreateGPSDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetOrCreateGPSDirectoryHandler")]
			get {
				const string __id = "getOrCreateGPSDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getOrCreateRootDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory OrCreateRootDirectory {
			// Like the other OrCreate properties, every read calls Java and returns a fresh
			// wrapper lookup for the result.
			[global::Android.Runtime.Register ("getOrCreateRootDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetOrCreateRootDirectoryHandler")]
			get {
				const string __id = "getOrCreateRootDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getRootDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory RootDirectory {
			// Plain root-directory getter; compare OrCreateRootDirectory when a directory must be
			// guaranteed.
			[global::Android.Runtime.Register ("getRootDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetRootDirectoryHandler")]
			get {
				const string __id = "getRootDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addDirectory' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.write.TiffOutputDirectory']]"
		[global::Android.Runtime.Register ("addDirectory", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;)V", "")]
		public unsafe void AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory directory)
		{
			// The try/finally makes sure the KeepAlive below still runs if the Java call throws.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null directory is sent to Java as a null reference, not rejected here;
				// otherwise the wrapper's existing handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue (directory == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
				// Void call with one object argument; any Java exception surfaces through this
				// call.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addDirectory.(Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until Java has used its handle, so its
				// finalizer cannot release the Java object mid-call.
				global::System.GC.KeepAlive (directory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addExifDirectory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("addExifDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory AddExifDirectory ()
		{
			// Returns the directory Java reports for the add call; whether a second call adds
			// another or fails is decided in Java.
			try {
				// No arguments, so the argument array is null; the signature fixes the return type
				// as TiffOutputDirectory.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addExifDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addGPSDirectory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("addGPSDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory AddGPSDirectory ()
		{
			// Same pattern as AddExifDirectory, forwarding to the Java GPS add method and wrapping
			// its result.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addGPSDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addInteroperabilityDirectory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("addInteroperabilityDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory AddInteroperabilityDirectory ()
		{
			// Forwards to the Java interoperability add method and wraps whatever directory it
			// returns.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addInteroperabilityDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addRootDirectory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("addRootDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory AddRootDirectory ()
		{
			// Forwards to the Java root add method; the result is wrapped with the same ownership
			// transfer as the getters.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addRootDirectory.()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='dump' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dump", "()V", "")]
		public unsafe void Dump ()
		{
			// Void call with no arguments; anything it prints or logs is produced by the Java
			// side.
			try {
				// The "()V" suffix selects the Java overload with no parameters and no return
				// value.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("dump.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='findDirectory' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("findDirectory", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory FindDirectory (int directoryType)
		{
			// Looks a directory up by its int type code; the code is passed to Java unchanged.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int becomes the single JNI argument that matches the "(I)" part of the
				// signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (directoryType);
				// The full signature picks this overload; it returns a directory wrapper, or null
				// when Java returns null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("findDirectory.(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", this, __args);
				// Takes ownership of the returned local reference, so nothing needs to be freed
				// here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("findField", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField FindField (int tag)
		{
			// Overload taking a raw int tag; the TagInfo overload below resolves to a different
			// Java method through its own signature.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The tag number is passed to Java unchanged, with no range check on this side.
				__args [0] = new global::Java.Interop.JniArgumentValue (tag);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("findField.(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", this, __args);
				// A missing field comes back from Java as null, which surfaces here as a C# null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
		[global::Android.Runtime.Register ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo)
		{
			// TagInfo overload: the wrapper's Java handle, not a copy of its data, is what Java
			// receives.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null tagInfo is passed as a Java null reference instead of being rejected
				// here.
				__args [0] = new global::Java.Interop.JniArgumentValue (tagInfo == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("findField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps tagInfo reachable until the Java call has finished with its handle.
				global::System.GC.KeepAlive (tagInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeField", "(I)V", "")]
		public unsafe void RemoveField (int tag)
		{
			// Removes by raw int tag; the call returns nothing, so whether a field was found is
			// not reported.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (tag);
				// Void JNI call; the "(I)V" signature must match the Java overload exactly, or
				// method lookup fails.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeField.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
		[global::Android.Runtime.Register ("removeField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)V", "")]
		public unsafe void RemoveField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo)
		{
			// TagInfo overload of RemoveField; Java resolves the target field from the object
			// behind the handle.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// As in FindField, a null argument becomes a Java null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue (tagInfo == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeField.(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)V", this, __args);
			} finally {
				// Prevents the tagInfo wrapper from being finalized while Java still holds its
				// handle during the call.
				global::System.GC.KeepAlive (tagInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='setGPSInDegrees' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setGPSInDegrees", "(DD)V", "")]
		public unsafe void SetGPSInDegrees (double longitude, double latitude)
		{
			// Both doubles go in one two-slot stack array, in the order the "(DD)V" signature
			// expects.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Longitude goes first: in SetGPSInDegrees(-122.4, 37.8), -122.4 lands in slot 0
				// and 37.8 in slot 1, so swapping the arguments silently swaps the coordinates.
				__args [0] = new global::Java.Interop.JniArgumentValue (longitude);
				// Latitude is the second argument; no range checking happens before the Java call.
				__args [1] = new global::Java.Interop.JniArgumentValue (latitude);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setGPSInDegrees.(DD)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string ToString (string prefix)
		{
			// Creates a Java string local reference from the managed prefix; it must be freed,
			// which the finally block does.
			var native_prefix = global::Android.Runtime.JNIEnv.NewString (prefix);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_prefix);
				// Calls the Java toString overload that takes a prefix string, not the
				// parameterless Object.toString.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("toString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Converts the returned Java string to a managed string and releases its local
				// reference through TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the prefix reference even if the call throws, so repeated calls do not
				// build up JNI local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

	}
}
