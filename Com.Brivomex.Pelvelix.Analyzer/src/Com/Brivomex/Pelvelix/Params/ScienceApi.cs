/*
 * Binds the Java class com/brivomex/pelvelix/params/ScienceApi to managed code. Its constant names
 * and values are exposed as C# consts, and instances are wrapped through one static JniPeerMembers
 * table. That table supplies the class handle and type properties. The public constructor also
 * uses it to create the Java object in a start, set-handle, finish sequence.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Brivomex.Pelvelix.Params {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to an existing Java class instead of generating a Java
	/// wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/ScienceApi", DoNotGenerateAcw=true)]
	public class ScienceApi : global::Java.Lang.Object {

		/// <summary>
		/// GeoRegionDefault and GeoRegionGlobal both hold 1, so a check against either matches the
		/// same value; GeoRegionUs is 0.
		/// </summary>
		[Register ("GEO_REGION_DEFAULT")]
		public const int GeoRegionDefault = 1;

		[Register ("GEO_REGION_GLOBAL")]
		public const int GeoRegionGlobal = 1;

		[Register ("GEO_REGION_US")]
		public const int GeoRegionUs = 0;

		/// <summary>
		/// As C# consts, these values are copied into calling assemblies at compile time, so
		/// changes reach callers only after they are rebuilt.
		/// </summary>
		[Register ("PelveLixAngle")]
		public const string PelveLixAngle = "PelveLixAngle";

		[Register ("PelveLixBrightness")]
		public const string PelveLixBrightness = "PelveLixBrightness";

		[Register ("PelveLixContrast")]
		public const string PelveLixContrast = "PelveLixContrast";

		[Register ("PelveLixCornerConfidence")]
		public const string PelveLixCornerConfidence = "PelveLixCornerConfidence";

		/// <summary>
		/// Unlike its neighbours, this key's value, "config.geo", differs from its member name, so
		/// callers must use the constant, not the name text.
		/// </summary>
		[Register ("PelveLixGeoRegion")]
		public const string PelveLixGeoRegion = "config.geo";

		[Register ("PelveLixMICRConfidence")]
		public const string PelveLixMICRConfidence = "PelveLixMICRConfidence";

		[Register ("PelveLixMaxBrightness")]
		public const string PelveLixMaxBrightness = "PelveLixMaxBrightness";

		[Register ("PelveLixMinPadding")]
		public const string PelveLixMinPadding = "PelveLixMinPadding";

		[Register ("PelveLixNoGlare")]
		public const string PelveLixNoGlare = "PelveLixNoGlare";

		[Register ("PelveLixSharpness")]
		public const string PelveLixSharpness = "PelveLixSharpness";

		[Register ("PelveLixSolidBackground")]
		public const string PelveLixSolidBackground = "PelveLixSolidBackground";

		[Register ("PelveLixViewfinderMinHorizontalFill")]
		public const string PelveLixViewfinderMinHorizontalFill = "PelveLixViewfinderMinHorizontalFill";

		[Register ("PelveLixViewfinderMinHorizontalPortraitFill")]
		public const string PelveLixViewfinderMinHorizontalPortraitFill = "PelveLixViewfinderMinHorizontalPortraitFill";

		/// <summary>
		/// One static table per type, shared by every instance and keyed by the same JNI class name
		/// as the Register attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/ScienceApi", typeof (ScienceApi));

		internal static new IntPtr class_ref {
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

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected ScienceApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScienceApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already present means the Java object exists, so no second instance
			// is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle takes ownership of the reference returned here before
				// FinishCreateInstance completes construction with the same ()V signature.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
