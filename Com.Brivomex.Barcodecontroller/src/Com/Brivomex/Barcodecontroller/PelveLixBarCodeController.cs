/*
 * Makes a Java class's build settings available to C# as compile-time constants, and lets C#
 * create an instance of that class. Its peer properties and its constructor all resolve the Java
 * class through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Barcodecontroller {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.barcodecontroller']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/brivomex/barcodecontroller/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.barcodecontroller']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.brivomex.barcodecontroller";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.barcodecontroller']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.barcodecontroller']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.barcodecontroller']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.barcodecontroller']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.barcodecontroller']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";
		/// <summary>
		/// Hides the base class_ref so that lookups on this type return this Java class's JNI
		/// handle.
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
		/// ThresholdClass and ThresholdType report this Java class and this managed type to the
		/// base Object, which uses them when choosing how to dispatch Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the Java class's JNI name. As a static readonly field it is set before any
		/// member above can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/barcodecontroller/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.barcodecontroller']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero value means a peer is already
			// attached and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle adopts the returned local reference before FinishCreateInstance runs
				// the no-argument Java constructor, so the object already has its wrapper while it
				// is being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
