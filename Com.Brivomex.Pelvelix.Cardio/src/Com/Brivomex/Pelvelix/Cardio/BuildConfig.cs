/*
 * Managed peer for the Java class com/brivomex/pelvelix/cardio/BuildConfig. It exposes that
 * class's build fields as C# constants and lets .NET code create or wrap the Java object. The
 * constants are compile-time values, so reading them makes no JNI call. Every other member goes
 * through the static _members table, which ties this type to its JNI class name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Cardio {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/cardio/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.brivomex.pelvelix.cardio";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime compares an instance's actual type with this one. That tells a plain wrapper
		/// apart from a managed subclass, and the answer picks virtual or non-virtual Java
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when a Java instance
		/// surfaces as this type, and transfer says whether the wrapper takes over javaReference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.cardio']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer is bound before FinishCreateInstance runs, so callbacks made during
				// Java construction can find this object. TransferLocalRef hands the local
				// reference over to the peer.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once per type. The JNI name must match the Java class for class and method lookups
		/// through it to resolve.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/cardio/BuildConfig", typeof (BuildConfig));
	}
}
