/*
 * Wraps a Java results object so .NET code can read and write its integer scores, its OCR document
 * and its point-array regions, with each setter returning a results object so calls can be
 * chained. Calls from .NET go through the shared _members table, which finds each Java method by
 * its name-and-signature string and invokes it on the Java object behind Handle. Calls from Java
 * go the other way: they arrive at the static n_ methods, which find the managed wrapper for the
 * Java object and call the virtual member, so a managed override is what Java sees. Each n_ method
 * is reached through a Get...Handler connector that the Register attribute names, and that
 * connector builds its delegate on first request and then caches it. Object and array results
 * cross as JNI local references, which are either handed to a wrapper that owns them or released
 * in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Analyzer {
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/analyzer/ScienceIqaResults", DoNotGenerateAcw=true)]
	public partial class ScienceIqaResults : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate for n_GetAreaRatio. It stays null until GetGetAreaRatioHandler is
		/// first asked for it, and the same instance is handed out after that.
		/// </summary>
		static Delegate cb_getAreaRatio;
#pragma warning disable 0169
		static Delegate GetGetAreaRatioHandler ()
		{
			if (cb_getAreaRatio == null)
				cb_getAreaRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAreaRatio);
			return cb_getAreaRatio;
		}

		/// <summary>
		/// Runs when Java calls getAreaRatio on an object whose managed peer overrides AreaRatio.
		/// jnienv is the calling thread's JNI environment and native__this is the Java object.
		/// </summary>
		static int n_GetAreaRatio (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the JNI caller; taking ownership
			// would delete a reference that Java still expects to be valid after the call returns.
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override supplies the int that Java
			// receives.
			return __this.AreaRatio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the value from the Java object on every access; nothing is cached on the managed
		/// side, and the int is not range-checked here.
		/// </summary>
		public virtual unsafe int AreaRatio {
			[global::Android.Runtime.Register ("getAreaRatio", "()I", "GetGetAreaRatioHandler")]
			get {
				const string __id = "getAreaRatio.()I";
				try {
					// There are no arguments, so null is passed. When this is exactly
					// ScienceIqaResults the call dispatches virtually. For a managed subclass it
					// calls this class's Java method non-virtually, so an override that reads
					// base.AreaRatio does not come back through n_GetAreaRatio forever.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_GetBrightness, created lazily by
		/// GetGetBrightnessHandler.
		/// </summary>
		static Delegate cb_getBrightness;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up by the name in Brightness's Register attribute; it exists only for
		/// that lookup.
		/// </summary>
		static Delegate GetGetBrightnessHandler ()
		{
			if (cb_getBrightness == null)
				cb_getBrightness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBrightness);
			return cb_getBrightness;
		}

		/// <summary>
		/// Java calls this for getBrightness when the managed type overrides Brightness. It
		/// forwards to the property, so the override's value is returned.
		/// </summary>
		static int n_GetBrightness (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer for the Java object without taking over the caller's
			// reference.
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Brightness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read is a JNI call into getBrightness. Callers that need the value often should
		/// keep it in a local variable.
		/// </summary>
		public virtual unsafe int Brightness {
			[global::Android.Runtime.Register ("getBrightness", "()I", "GetGetBrightnessHandler")]
			get {
				const string __id = "getBrightness.()I";
				try {
					// Whether dispatch is virtual or non-virtual depends on the runtime type of
					// this, as for AreaRatio, which keeps base calls from subclasses out of a
					// loop.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the native-callable delegate for n_GetContrastConfidence after its first
		/// creation.
		/// </summary>
		static Delegate cb_getContrastConfidence;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ContrastConfidence, so the runtime can bind Java's
		/// getContrastConfidence to managed code when the class is overridden.
		/// </summary>
		static Delegate GetGetContrastConfidenceHandler ()
		{
			if (cb_getContrastConfidence == null)
				cb_getContrastConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContrastConfidence);
			return cb_getContrastConfidence;
		}

		/// <summary>
		/// The Java-to-managed entry for getContrastConfidence. The int travels back to Java
		/// unchanged.
		/// </summary>
		static int n_GetContrastConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContrastConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value comes straight from the Java object's getContrastConfidence. The setter
		/// counterpart is SetContrastConfidence, which returns a results object instead of void.
		/// </summary>
		public virtual unsafe int ContrastConfidence {
			[global::Android.Runtime.Register ("getContrastConfidence", "()I", "GetGetContrastConfidenceHandler")]
			get {
				// ()I: no parameters, int result.
				const string __id = "getContrastConfidence.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetDocumentOcr; its shape returns IntPtr because the Java
		/// method returns an object reference.
		/// </summary>
		static Delegate cb_getDocumentOcr;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DocumentOcr, found through the name given in that property's Register
		/// attribute.
		/// </summary>
		static Delegate GetGetDocumentOcrHandler ()
		{
			// Func<IntPtr, IntPtr, IntPtr> is (env, this) returning a JNI object handle, which
			// matches the object-returning descriptor.
			if (cb_getDocumentOcr == null)
				cb_getDocumentOcr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentOcr);
			return cb_getDocumentOcr;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides DocumentOcr. The returned handle
		/// becomes Java's return value.
		/// </summary>
		static IntPtr n_GetDocumentOcr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for Java to receive, and gives
			// IntPtr.Zero when the property returns null, so Java sees null.
			return JNIEnv.ToLocalJniHandle (__this.DocumentOcr);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the BaseDocument held by the Java object, wrapped as a managed peer. The result
		/// is null when the Java getter returns null.
		/// </summary>
		public virtual unsafe global::Com.Brivomex.Pelvelix.Documents.BaseDocument DocumentOcr {
			[global::Android.Runtime.Register ("getDocumentOcr", "()Lcom/brivomex/pelvelix/documents/BaseDocument;", "GetGetDocumentOcrHandler")]
			get {
				// The L...; descriptor names the exact Java return class. If the Java method's
				// declared return type differs, the lookup key no longer matches.
				const string __id = "getDocumentOcr.()Lcom/brivomex/pelvelix/documents/BaseDocument;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it. GetObject gives null for a zero handle, so a null Java result
					// comes back as null here.
					return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.BaseDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the lazily built delegate for n_GetFourCornerConfidence.
		/// </summary>
		static Delegate cb_getFourCornerConfidence;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose name appears in the Register attribute on FourCornerConfidence.
		/// </summary>
		static Delegate GetGetFourCornerConfidenceHandler ()
		{
			if (cb_getFourCornerConfidence == null)
				cb_getFourCornerConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFourCornerConfidence);
			return cb_getFourCornerConfidence;
		}

		/// <summary>
		/// Forwards Java's getFourCornerConfidence to the managed property so that overrides take
		/// effect.
		/// </summary>
		static int n_GetFourCornerConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FourCornerConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int read from the Java object on every access. The paired setter is
		/// SetFourCornerConfidence.
		/// </summary>
		public virtual unsafe int FourCornerConfidence {
			[global::Android.Runtime.Register ("getFourCornerConfidence", "()I", "GetGetFourCornerConfidenceHandler")]
			get {
				const string __id = "getFourCornerConfidence.()I";
				try {
					// No arguments, so the argument pointer is null. Dispatch follows the same
					// virtual or non-virtual rule as the other getters.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_GetHorizontalFill.
		/// </summary>
		static Delegate cb_getHorizontalFill;
#pragma warning disable 0169
		/// <summary>
		/// Connector the runtime resolves by name from HorizontalFill's Register attribute.
		/// </summary>
		static Delegate GetGetHorizontalFillHandler ()
		{
			if (cb_getHorizontalFill == null)
				cb_getHorizontalFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHorizontalFill);
			return cb_getHorizontalFill;
		}

		/// <summary>
		/// Java-side calls to getHorizontalFill on an overriding subclass land here.
		/// </summary>
		static int n_GetHorizontalFill (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HorizontalFill;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the int from the Java object. Nothing on this side limits its range.
		/// </summary>
		public virtual unsafe int HorizontalFill {
			[global::Android.Runtime.Register ("getHorizontalFill", "()I", "GetGetHorizontalFillHandler")]
			get {
				// ()I: no arguments, int result. It must stay identical to the Java method for the
				// cached lookup to work.
				const string __id = "getHorizontalFill.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetMicrConfidence, built on first request.
		/// </summary>
		static Delegate cb_getMicrConfidence;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on MicrConfidence.
		/// </summary>
		static Delegate GetGetMicrConfidenceHandler ()
		{
			if (cb_getMicrConfidence == null)
				cb_getMicrConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMicrConfidence);
			return cb_getMicrConfidence;
		}

		/// <summary>
		/// Entry from Java for getMicrConfidence. It forwards to the virtual property.
		/// </summary>
		static int n_GetMicrConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MicrConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access is a JNI round trip to getMicrConfidence.
		/// </summary>
		public virtual unsafe int MicrConfidence {
			[global::Android.Runtime.Register ("getMicrConfidence", "()I", "GetGetMicrConfidenceHandler")]
			get {
				const string __id = "getMicrConfidence.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_GetNoGlareConfidence.
		/// </summary>
		static Delegate cb_getNoGlareConfidence;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up by name for NoGlareConfidence.
		/// </summary>
		static Delegate GetGetNoGlareConfidenceHandler ()
		{
			if (cb_getNoGlareConfidence == null)
				cb_getNoGlareConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNoGlareConfidence);
			return cb_getNoGlareConfidence;
		}

		/// <summary>
		/// The managed override of NoGlareConfidence, if any, supplies the value Java receives.
		/// </summary>
		static int n_GetNoGlareConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoGlareConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int read from the Java object; it can be written back with SetNoGlareConfidence.
		/// </summary>
		public virtual unsafe int NoGlareConfidence {
			[global::Android.Runtime.Register ("getNoGlareConfidence", "()I", "GetGetNoGlareConfidenceHandler")]
			get {
				const string __id = "getNoGlareConfidence.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetPadding, created once on demand.
		/// </summary>
		static Delegate cb_getPadding;
#pragma warning disable 0169
		/// <summary>
		/// Connector tied to Padding through the Register attribute string.
		/// </summary>
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// Forwards Java's getPadding to the managed property.
		/// </summary>
		static int n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Padding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's getPadding. Despite the name, this is an int on the results object and not
		/// a view property.
		/// </summary>
		public virtual unsafe int Padding {
			[global::Android.Runtime.Register ("getPadding", "()I", "GetGetPaddingHandler")]
			get {
				const string __id = "getPadding.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_GetRotationAngle.
		/// </summary>
		static Delegate cb_getRotationAngle;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on RotationAngle.
		/// </summary>
		static Delegate GetGetRotationAngleHandler ()
		{
			if (cb_getRotationAngle == null)
				cb_getRotationAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotationAngle);
			return cb_getRotationAngle;
		}

		/// <summary>
		/// Java-to-managed path for getRotationAngle on overriding subclasses.
		/// </summary>
		static int n_GetRotationAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int from the Java object, returned as is with no normalisation on this side.
		/// </summary>
		public virtual unsafe int RotationAngle {
			[global::Android.Runtime.Register ("getRotationAngle", "()I", "GetGetRotationAngleHandler")]
			get {
				const string __id = "getRotationAngle.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetSharpness, built lazily.
		/// </summary>
		static Delegate cb_getSharpness;
#pragma warning disable 0169
		/// <summary>
		/// Connector resolved by name for the Sharpness getter.
		/// </summary>
		static Delegate GetGetSharpnessHandler ()
		{
			if (cb_getSharpness == null)
				cb_getSharpness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSharpness);
			return cb_getSharpness;
		}

		/// <summary>
		/// Entry for Java's getSharpness. An override's value is handed back to Java.
		/// </summary>
		static int n_GetSharpness (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Sharpness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getSharpness from the Java object on each access.
		/// </summary>
		public virtual unsafe int Sharpness {
			[global::Android.Runtime.Register ("getSharpness", "()I", "GetGetSharpnessHandler")]
			get {
				const string __id = "getSharpness.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_GetSkewAngle.
		/// </summary>
		static Delegate cb_getSkewAngle;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose name the Register attribute on SkewAngle refers to.
		/// </summary>
		static Delegate GetGetSkewAngleHandler ()
		{
			if (cb_getSkewAngle == null)
				cb_getSkewAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSkewAngle);
			return cb_getSkewAngle;
		}

		/// <summary>
		/// Forwards Java's getSkewAngle into the managed property.
		/// </summary>
		static int n_GetSkewAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SkewAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int read from the Java object. Unlike RotationAngle it has its own Java getter and
		/// setter pair.
		/// </summary>
		public virtual unsafe int SkewAngle {
			[global::Android.Runtime.Register ("getSkewAngle", "()I", "GetGetSkewAngleHandler")]
			get {
				const string __id = "getSkewAngle.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetSolidBackgroundConfidence, created on first use.
		/// </summary>
		static Delegate cb_getSolidBackgroundConfidence;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on SolidBackgroundConfidence.
		/// </summary>
		static Delegate GetGetSolidBackgroundConfidenceHandler ()
		{
			if (cb_getSolidBackgroundConfidence == null)
				cb_getSolidBackgroundConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSolidBackgroundConfidence);
			return cb_getSolidBackgroundConfidence;
		}

		/// <summary>
		/// Java-side entry for getSolidBackgroundConfidence. It forwards to the virtual property.
		/// </summary>
		static int n_GetSolidBackgroundConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SolidBackgroundConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the int from the Java object each time it is accessed.
		/// </summary>
		public virtual unsafe int SolidBackgroundConfidence {
			[global::Android.Runtime.Register ("getSolidBackgroundConfidence", "()I", "GetGetSolidBackgroundConfidenceHandler")]
			get {
				const string __id = "getSolidBackgroundConfidence.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetDocumentBoundingBox, whose native result is an array handle.
		/// </summary>
		static Delegate cb_getDocumentBoundingBox;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetDocumentBoundingBox's Register attribute.
		/// </summary>
		static Delegate GetGetDocumentBoundingBoxHandler ()
		{
			if (cb_getDocumentBoundingBox == null)
				cb_getDocumentBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentBoundingBox);
			return cb_getDocumentBoundingBox;
		}

		/// <summary>
		/// Runs when Java calls getDocumentBoundingBox on an overriding managed subclass.
		/// </summary>
		static IntPtr n_GetDocumentBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java Point[] from the managed array and returns a local
			// reference to it, which becomes Java's return value.
			return JNIEnv.NewArray (__this.GetDocumentBoundingBox ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the points as a fresh managed array. Replacing a slot in it does not change the
		/// Java object's array, but each Point is a wrapper around a Java Point.
		/// </summary>
		[global::Android.Runtime.Register ("getDocumentBoundingBox", "()[Landroid/graphics/Point;", "GetGetDocumentBoundingBoxHandler")]
		public virtual unsafe global::Android.Graphics.Point[] GetDocumentBoundingBox ()
		{
			// ()[Landroid/graphics/Point; is a method with no arguments that returns an array of
			// android.graphics.Point.
			const string __id = "getDocumentBoundingBox.()[Landroid/graphics/Point;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a managed Point[] using the element type
				// given, and TransferLocalRef lets it release the returned local reference
				// afterwards.
				return (global::Android.Graphics.Point[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetFourCorners, built the first time the runtime asks for it.
		/// </summary>
		static Delegate cb_getFourCorners;
#pragma warning disable 0169
		/// <summary>
		/// Connector tied to GetFourCorners by the Register attribute string.
		/// </summary>
		static Delegate GetGetFourCornersHandler ()
		{
			if (cb_getFourCorners == null)
				cb_getFourCorners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFourCorners);
			return cb_getFourCorners;
		}

		/// <summary>
		/// Entry for Java's getFourCorners. The managed array is turned into a new Java array for
		/// the return.
		/// </summary>
		static IntPtr n_GetFourCorners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed override returning null gives Java a null array here as well, because no
			// array is built from nothing.
			return JNIEnv.NewArray (__this.GetFourCorners ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a managed copy of the Java Point[]. The array length is whatever the Java method
		/// returns; this code does not check it.
		/// </summary>
		[global::Android.Runtime.Register ("getFourCorners", "()[Landroid/graphics/Point;", "GetGetFourCornersHandler")]
		public virtual unsafe global::Android.Graphics.Point[] GetFourCorners ()
		{
			const string __id = "getFourCorners.()[Landroid/graphics/Point;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is released after copying because of
				// TransferLocalRef.
				return (global::Android.Graphics.Point[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_GetGlareBoundingBox.
		/// </summary>
		static Delegate cb_getGlareBoundingBox;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetGlareBoundingBox.
		/// </summary>
		static Delegate GetGetGlareBoundingBoxHandler ()
		{
			if (cb_getGlareBoundingBox == null)
				cb_getGlareBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGlareBoundingBox);
			return cb_getGlareBoundingBox;
		}

		/// <summary>
		/// Forwards Java's getGlareBoundingBox to the managed method and converts the result into a
		/// Java array.
		/// </summary>
		static IntPtr n_GetGlareBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetGlareBoundingBox ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the glare region's points as a managed copy of the Java array.
		/// </summary>
		[global::Android.Runtime.Register ("getGlareBoundingBox", "()[Landroid/graphics/Point;", "GetGetGlareBoundingBoxHandler")]
		public virtual unsafe global::Android.Graphics.Point[] GetGlareBoundingBox ()
		{
			const string __id = "getGlareBoundingBox.()[Landroid/graphics/Point;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts each element to a managed Point wrapper, with the local array reference
				// owned by the conversion.
				return (global::Android.Graphics.Point[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetLegacyBoundingBox, returning a handle to an array of int
		/// arrays.
		/// </summary>
		static Delegate cb_getLegacyBoundingBox;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by GetLegacyBoundingBox's Register attribute.
		/// </summary>
		static Delegate GetGetLegacyBoundingBoxHandler ()
		{
			if (cb_getLegacyBoundingBox == null)
				cb_getLegacyBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegacyBoundingBox);
			return cb_getLegacyBoundingBox;
		}

		/// <summary>
		/// Java-side entry that turns the managed jagged array into a new Java int[][].
		/// </summary>
		static IntPtr n_GetLegacyBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetLegacyBoundingBox ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a jagged int array. The inner arrays can have different lengths, since each one
		/// is copied separately.
		/// </summary>
		[global::Android.Runtime.Register ("getLegacyBoundingBox", "()[[I", "GetGetLegacyBoundingBoxHandler")]
		public virtual unsafe int[][] GetLegacyBoundingBox ()
		{
			const string __id = "getLegacyBoundingBox.()[[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// typeof(int[]) is the element type, so each inner Java int[] becomes its own
				// managed int[] inside the outer array.
				return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_GetLegacyFourCorners.
		/// </summary>
		static Delegate cb_getLegacyFourCorners;
#pragma warning disable 0169
		/// <summary>
		/// Connector resolved by name for GetLegacyFourCorners.
		/// </summary>
		static Delegate GetGetLegacyFourCornersHandler ()
		{
			if (cb_getLegacyFourCorners == null)
				cb_getLegacyFourCorners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegacyFourCorners);
			return cb_getLegacyFourCorners;
		}

		/// <summary>
		/// Forwards Java's getLegacyFourCorners to the managed method and wraps the jagged result
		/// for Java.
		/// </summary>
		static IntPtr n_GetLegacyFourCorners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetLegacyFourCorners ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the corners as int arrays instead of Point objects. It is read from its own Java
		/// getter, separate from GetFourCorners.
		/// </summary>
		[global::Android.Runtime.Register ("getLegacyFourCorners", "()[[I", "GetGetLegacyFourCornersHandler")]
		public virtual unsafe int[][] GetLegacyFourCorners ()
		{
			const string __id = "getLegacyFourCorners.()[[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each inner array is copied to a managed int[], and the outer local reference is
				// released.
				return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetLegacyGlareBox, created on first request.
		/// </summary>
		static Delegate cb_getLegacyGlareBox;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetLegacyGlareBox's Register attribute.
		/// </summary>
		static Delegate GetGetLegacyGlareBoxHandler ()
		{
			if (cb_getLegacyGlareBox == null)
				cb_getLegacyGlareBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegacyGlareBox);
			return cb_getLegacyGlareBox;
		}

		/// <summary>
		/// Java entry for getLegacyGlareBox. The managed int[][] becomes a new Java array.
		/// </summary>
		static IntPtr n_GetLegacyGlareBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetLegacyGlareBox ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the glare region as jagged int arrays copied out of Java.
		/// </summary>
		[global::Android.Runtime.Register ("getLegacyGlareBox", "()[[I", "GetGetLegacyGlareBoxHandler")]
		public virtual unsafe int[][] GetLegacyGlareBox ()
		{
			const string __id = "getLegacyGlareBox.()[[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies each inner int array by using int[] as the element type.
				return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetLegacyIqaScores, which returns a flat int array handle.
		/// </summary>
		static Delegate cb_getLegacyIqaScores;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up by name for GetLegacyIqaScores.
		/// </summary>
		static Delegate GetGetLegacyIqaScoresHandler ()
		{
			if (cb_getLegacyIqaScores == null)
				cb_getLegacyIqaScores = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegacyIqaScores);
			return cb_getLegacyIqaScores;
		}

		/// <summary>
		/// Converts the managed scores into a new Java int[] for the Java caller.
		/// </summary>
		static IntPtr n_GetLegacyIqaScores (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetLegacyIqaScores ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a managed copy of the Java score array. The order and count of the entries come
		/// entirely from the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("getLegacyIqaScores", "()[I", "GetGetLegacyIqaScoresHandler")]
		public virtual unsafe int[] GetLegacyIqaScores ()
		{
			const string __id = "getLegacyIqaScores.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// typeof(int) as the element type gives a flat int[] rather than a jagged one.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetAreaRatio_I. Its signature adds the int argument and returns
		/// an object handle.
		/// </summary>
		static Delegate cb_setAreaRatio_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetAreaRatio's Register attribute. The _I suffix marks the int
		/// parameter and keeps it apart from the getter's connector.
		/// </summary>
		static Delegate GetSetAreaRatio_IHandler ()
		{
			// Func<IntPtr, IntPtr, int, IntPtr> is (env, this, value) returning the results object
			// handle, which matches (I)L...;.
			if (cb_setAreaRatio_I == null)
				cb_setAreaRatio_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetAreaRatio_I);
			return cb_setAreaRatio_I;
		}

		/// <summary>
		/// Runs when Java calls setAreaRatio on an object whose managed type overrides
		/// SetAreaRatio. p0 arrives as a plain int.
		/// </summary>
		static IntPtr n_SetAreaRatio_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's returned object goes back to Java as a new local reference, or as
			// null if the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.SetAreaRatio (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the int to Java's setAreaRatio and returns the object that Java method returns,
		/// wrapped for .NET, so calls can be chained.
		/// </summary>
		[global::Android.Runtime.Register ("setAreaRatio", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetAreaRatio_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetAreaRatio (int p0)
		{
			// (I) is one int parameter; the part after the parenthesis is the declared return
			// class.
			const string __id = "setAreaRatio.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				// One slot on the stack for the single parameter. The pointer is valid only for
				// the duration of this call, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped whatever object Java returns; GetObject reuses an existing
				// managed peer when one is registered for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetBrightness_I, built once on demand.
		/// </summary>
		static Delegate cb_setBrightness_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetBrightness, resolved by the name in its Register attribute.
		/// </summary>
		static Delegate GetSetBrightness_IHandler ()
		{
			if (cb_setBrightness_I == null)
				cb_setBrightness_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBrightness_I);
			return cb_setBrightness_I;
		}

		/// <summary>
		/// Java-side entry for setBrightness. It forwards the int to the managed override.
		/// </summary>
		static IntPtr n_SetBrightness_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBrightness (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes brightness through Java's setBrightness and returns the object that Java returns
		/// for chaining.
		/// </summary>
		[global::Android.Runtime.Register ("setBrightness", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetBrightness_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetBrightness (int p0)
		{
			const string __id = "setBrightness.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				// Packs the single int argument into a stack buffer for the JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_SetContrastConfidence_I.
		/// </summary>
		static Delegate cb_setContrastConfidence_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetContrastConfidence's Register attribute.
		/// </summary>
		static Delegate GetSetContrastConfidence_IHandler ()
		{
			if (cb_setContrastConfidence_I == null)
				cb_setContrastConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetContrastConfidence_I);
			return cb_setContrastConfidence_I;
		}

		/// <summary>
		/// Forwards Java's setContrastConfidence into the managed method and returns its result as
		/// a handle.
		/// </summary>
		static IntPtr n_SetContrastConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetContrastConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the contrast score on the Java object. The value is passed through unchecked, and
		/// the returned object is wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("setContrastConfidence", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetContrastConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetContrastConfidence (int p0)
		{
			const string __id = "setContrastConfidence.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetDocumentBoundingBox_arrayLandroid_graphics_Point_. The long
		/// name encodes the Point[] parameter.
		/// </summary>
		static Delegate cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetDocumentBoundingBox's Register attribute.
		/// </summary>
		static Delegate GetSetDocumentBoundingBox_arrayLandroid_graphics_Point_Handler ()
		{
			if (cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_ == null)
				cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocumentBoundingBox_arrayLandroid_graphics_Point_);
			return cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_;
		}

		/// <summary>
		/// Runs when Java calls setDocumentBoundingBox on an overriding subclass. native_p0 is
		/// Java's array, still owned by the caller.
		/// </summary>
		static IntPtr n_SetDocumentBoundingBox_arrayLandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies Java's array into a managed Point[] without taking over the reference. A null
			// Java array gives a null p0.
			global::Android.Graphics.Point[] p0 = (global::Android.Graphics.Point[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Point));
			// The override is called first, then its result is turned into a handle. The copy-back
			// below has to run after the override has finished changing p0.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetDocumentBoundingBox (p0));
			// Writes any element changes the override made to p0 back into Java's array. Without
			// it, Java would never see those changes because p0 is a separate copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the points to Java's setDocumentBoundingBox and returns the resulting object. The
		/// array is copied in and then copied back, so in-place changes made by Java reach the
		/// caller.
		/// </summary>
		[global::Android.Runtime.Register ("setDocumentBoundingBox", "([Landroid/graphics/Point;)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetDocumentBoundingBox_arrayLandroid_graphics_Point_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetDocumentBoundingBox (global::Android.Graphics.Point[] p0)
		{
			// ([Landroid/graphics/Point;) is one parameter of type Point[].
			const string __id = "setDocumentBoundingBox.([Landroid/graphics/Point;)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			// Builds a Java array holding p0's elements before the call. This reference is created
			// here, so this method has to release it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A null p0 means no Java array was built, so there is nothing to copy back or
				// delete.
				if (p0 != null) {
					// Copies elements back from the Java array into p0, so any slot Java
					// reassigned during the call is visible to the caller.
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the local reference made by NewArray. Without it, repeated calls on
					// the same thread could use up the local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the JNI call and the copy-back have both finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetDocumentOcr_..., whose long name encodes the BaseDocument
		/// parameter type.
		/// </summary>
		static Delegate cb_setDocumentOcr_Lcom_brivomex_pelvelix_documents_BaseDocument_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetDocumentOcr's Register attribute.
		/// </summary>
		static Delegate GetSetDocumentOcr_Lcom_brivomex_pelvelix_documents_BaseDocument_Handler ()
		{
			if (cb_setDocumentOcr_Lcom_brivomex_pelvelix_documents_BaseDocument_ == null)
				cb_setDocumentOcr_Lcom_brivomex_pelvelix_documents_BaseDocument_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocumentOcr_Lcom_brivomex_pelvelix_documents_BaseDocument_);
			return cb_setDocumentOcr_Lcom_brivomex_pelvelix_documents_BaseDocument_;
		}

		/// <summary>
		/// Java's entry for setDocumentOcr on an overriding subclass. The document arrives as an
		/// object handle.
		/// </summary>
		static IntPtr n_SetDocumentOcr_Lcom_brivomex_pelvelix_documents_BaseDocument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming document without owning its reference. A null handle gives a null
			// p0, which is passed on to the override.
			global::Com.Brivomex.Pelvelix.Documents.BaseDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.BaseDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's return value is converted into a new local reference for Java.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetDocumentOcr (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the document to Java's setDocumentOcr and returns whatever object that method
		/// returns, wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("setDocumentOcr", "(Lcom/brivomex/pelvelix/documents/BaseDocument;)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetDocumentOcr_Lcom_brivomex_pelvelix_documents_BaseDocument_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetDocumentOcr (global::Com.Brivomex.Pelvelix.Documents.BaseDocument p0)
		{
			// The descriptor names both the BaseDocument parameter class and the results return
			// class.
			const string __id = "setDocumentOcr.(Lcom/brivomex/pelvelix/documents/BaseDocument;)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null document is sent as a zero handle, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed without copying.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive so that its wrapper and handle are not collected while Java is
				// still using the reference.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_SetFourCornerConfidence_I.
		/// </summary>
		static Delegate cb_setFourCornerConfidence_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector resolved by name for SetFourCornerConfidence.
		/// </summary>
		static Delegate GetSetFourCornerConfidence_IHandler ()
		{
			if (cb_setFourCornerConfidence_I == null)
				cb_setFourCornerConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetFourCornerConfidence_I);
			return cb_setFourCornerConfidence_I;
		}

		/// <summary>
		/// Forwards Java's setFourCornerConfidence to the managed override.
		/// </summary>
		static IntPtr n_SetFourCornerConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFourCornerConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the four-corner score to the Java object and returns the object that Java
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("setFourCornerConfidence", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetFourCornerConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetFourCornerConfidence (int p0)
		{
			const string __id = "setFourCornerConfidence.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetFourCorners_arrayLandroid_graphics_Point_.
		/// </summary>
		static Delegate cb_setFourCorners_arrayLandroid_graphics_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetFourCorners' Register attribute.
		/// </summary>
		static Delegate GetSetFourCorners_arrayLandroid_graphics_Point_Handler ()
		{
			if (cb_setFourCorners_arrayLandroid_graphics_Point_ == null)
				cb_setFourCorners_arrayLandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFourCorners_arrayLandroid_graphics_Point_);
			return cb_setFourCorners_arrayLandroid_graphics_Point_;
		}

		/// <summary>
		/// Java-side entry for setFourCorners. It works like the document bounding box entry: copy
		/// in, call, copy back.
		/// </summary>
		static IntPtr n_SetFourCorners_arrayLandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of Java's Point[] while Java keeps its reference.
			global::Android.Graphics.Point[] p0 = (global::Android.Graphics.Point[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Point));
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetFourCorners (p0));
			// Pushes slot changes made by the override back into Java's array, since the override
			// only saw a copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the corner points to Java and keeps p0 in step with any in-place edits Java
		/// makes.
		/// </summary>
		[global::Android.Runtime.Register ("setFourCorners", "([Landroid/graphics/Point;)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetFourCorners_arrayLandroid_graphics_Point_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetFourCorners (global::Android.Graphics.Point[] p0)
		{
			const string __id = "setFourCorners.([Landroid/graphics/Point;)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			// Creates the Java-side array from p0. It has to be freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skips the copy-back and the delete when p0 is null, because no Java array was
				// made in that case.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the temporary Java array reference after its contents have been
					// copied back.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back has run.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetGlareBoundingBox_arrayLandroid_graphics_Point_.
		/// </summary>
		static Delegate cb_setGlareBoundingBox_arrayLandroid_graphics_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetGlareBoundingBox's Register attribute.
		/// </summary>
		static Delegate GetSetGlareBoundingBox_arrayLandroid_graphics_Point_Handler ()
		{
			if (cb_setGlareBoundingBox_arrayLandroid_graphics_Point_ == null)
				cb_setGlareBoundingBox_arrayLandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGlareBoundingBox_arrayLandroid_graphics_Point_);
			return cb_setGlareBoundingBox_arrayLandroid_graphics_Point_;
		}

		/// <summary>
		/// Entry for Java's setGlareBoundingBox. It copies the array, calls the override, then
		/// writes the elements back.
		/// </summary>
		static IntPtr n_SetGlareBoundingBox_arrayLandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point[] p0 = (global::Android.Graphics.Point[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Point));
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetGlareBoundingBox (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the glare points to Java and returns the resulting object, with in-place changes
		/// reflected in p0.
		/// </summary>
		[global::Android.Runtime.Register ("setGlareBoundingBox", "([Landroid/graphics/Point;)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetGlareBoundingBox_arrayLandroid_graphics_Point_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetGlareBoundingBox (global::Android.Graphics.Point[] p0)
		{
			const string __id = "setGlareBoundingBox.([Landroid/graphics/Point;)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			// The Java array built here lives only for this call and is released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local array reference now that its contents are back in p0.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_SetHorizontalFill_I.
		/// </summary>
		static Delegate cb_setHorizontalFill_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector resolved by name for SetHorizontalFill.
		/// </summary>
		static Delegate GetSetHorizontalFill_IHandler ()
		{
			if (cb_setHorizontalFill_I == null)
				cb_setHorizontalFill_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetHorizontalFill_I);
			return cb_setHorizontalFill_I;
		}

		/// <summary>
		/// Forwards Java's setHorizontalFill to the managed override.
		/// </summary>
		static IntPtr n_SetHorizontalFill_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetHorizontalFill (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the horizontal fill value to the Java object and returns the object Java gives
		/// back.
		/// </summary>
		[global::Android.Runtime.Register ("setHorizontalFill", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetHorizontalFill_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetHorizontalFill (int p0)
		{
			const string __id = "setHorizontalFill.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetMicrConfidence_I, built on first use.
		/// </summary>
		static Delegate cb_setMicrConfidence_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetMicrConfidence's Register attribute.
		/// </summary>
		static Delegate GetSetMicrConfidence_IHandler ()
		{
			if (cb_setMicrConfidence_I == null)
				cb_setMicrConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetMicrConfidence_I);
			return cb_setMicrConfidence_I;
		}

		/// <summary>
		/// Java entry for setMicrConfidence. It passes the int through to managed code.
		/// </summary>
		static IntPtr n_SetMicrConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMicrConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the MICR score on the Java object; no validation happens on this side.
		/// </summary>
		[global::Android.Runtime.Register ("setMicrConfidence", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetMicrConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetMicrConfidence (int p0)
		{
			const string __id = "setMicrConfidence.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_SetNoGlareConfidence_I.
		/// </summary>
		static Delegate cb_setNoGlareConfidence_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector resolved by name for SetNoGlareConfidence.
		/// </summary>
		static Delegate GetSetNoGlareConfidence_IHandler ()
		{
			if (cb_setNoGlareConfidence_I == null)
				cb_setNoGlareConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetNoGlareConfidence_I);
			return cb_setNoGlareConfidence_I;
		}

		/// <summary>
		/// Forwards Java's setNoGlareConfidence into the managed method.
		/// </summary>
		static IntPtr n_SetNoGlareConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNoGlareConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the no-glare score and returns the wrapped object that Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("setNoGlareConfidence", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetNoGlareConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetNoGlareConfidence (int p0)
		{
			const string __id = "setNoGlareConfidence.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetPadding_I.
		/// </summary>
		static Delegate cb_setPadding_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetPadding's Register attribute.
		/// </summary>
		static Delegate GetSetPadding_IHandler ()
		{
			if (cb_setPadding_I == null)
				cb_setPadding_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetPadding_I);
			return cb_setPadding_I;
		}

		/// <summary>
		/// Java entry for setPadding on an overriding subclass.
		/// </summary>
		static IntPtr n_SetPadding_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPadding (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the padding int to the Java object; the returned object allows chaining.
		/// </summary>
		[global::Android.Runtime.Register ("setPadding", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetPadding_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetPadding (int p0)
		{
			const string __id = "setPadding.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_SetRotationAngle_I.
		/// </summary>
		static Delegate cb_setRotationAngle_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector resolved by name for SetRotationAngle.
		/// </summary>
		static Delegate GetSetRotationAngle_IHandler ()
		{
			if (cb_setRotationAngle_I == null)
				cb_setRotationAngle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRotationAngle_I);
			return cb_setRotationAngle_I;
		}

		/// <summary>
		/// Forwards Java's setRotationAngle to the managed override.
		/// </summary>
		static IntPtr n_SetRotationAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRotationAngle (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the rotation angle exactly as given. Any wrapping or limiting is left to the Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("setRotationAngle", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetRotationAngle_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetRotationAngle (int p0)
		{
			const string __id = "setRotationAngle.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetSharpness_I.
		/// </summary>
		static Delegate cb_setSharpness_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetSharpness's Register attribute.
		/// </summary>
		static Delegate GetSetSharpness_IHandler ()
		{
			if (cb_setSharpness_I == null)
				cb_setSharpness_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSharpness_I);
			return cb_setSharpness_I;
		}

		/// <summary>
		/// Java entry for setSharpness. The managed result is returned as a new local reference.
		/// </summary>
		static IntPtr n_SetSharpness_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSharpness (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the sharpness value to Java and wraps the returned object.
		/// </summary>
		[global::Android.Runtime.Register ("setSharpness", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetSharpness_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetSharpness (int p0)
		{
			const string __id = "setSharpness.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for n_SetSkewAngle_I.
		/// </summary>
		static Delegate cb_setSkewAngle_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector resolved by name for SetSkewAngle.
		/// </summary>
		static Delegate GetSetSkewAngle_IHandler ()
		{
			if (cb_setSkewAngle_I == null)
				cb_setSkewAngle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSkewAngle_I);
			return cb_setSkewAngle_I;
		}

		/// <summary>
		/// Forwards Java's setSkewAngle into managed code.
		/// </summary>
		static IntPtr n_SetSkewAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSkewAngle (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the skew angle through Java's setSkewAngle, separately from RotationAngle.
		/// </summary>
		[global::Android.Runtime.Register ("setSkewAngle", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetSkewAngle_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetSkewAngle (int p0)
		{
			const string __id = "setSkewAngle.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetSolidBackgroundConfidence_I.
		/// </summary>
		static Delegate cb_setSolidBackgroundConfidence_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetSolidBackgroundConfidence's Register attribute.
		/// </summary>
		static Delegate GetSetSolidBackgroundConfidence_IHandler ()
		{
			if (cb_setSolidBackgroundConfidence_I == null)
				cb_setSolidBackgroundConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSolidBackgroundConfidence_I);
			return cb_setSolidBackgroundConfidence_I;
		}

		/// <summary>
		/// Java entry for setSolidBackgroundConfidence. It forwards the int to the override.
		/// </summary>
		static IntPtr n_SetSolidBackgroundConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSolidBackgroundConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the solid-background score and returns the wrapped object that Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("setSolidBackgroundConfidence", "(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;", "GetSetSolidBackgroundConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults SetSolidBackgroundConfidence (int p0)
		{
			const string __id = "setSolidBackgroundConfidence.(I)Lcom/brivomex/pelvelix/analyzer/ScienceIqaResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// A single table shared by every instance. It binds the Java class name to this managed
		/// type and caches the method IDs that the getters and setters look up by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/analyzer/ScienceIqaResults", typeof (ScienceIqaResults));
		/// <summary>
		/// Hides the base class_ref so that code in this type gets this Java class's handle, not
		/// the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table, so lookups
		/// resolve against ScienceIqaResults.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the runtime compares against when deciding whether an instance is a
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. An instance whose runtime type differs from
		/// it is treated as a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper, as GetObject does above.
		/// transfer says whether the wrapper takes over the incoming reference.
		/// </summary>
		protected ScienceIqaResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScienceIqaResults () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object existed first and this constructor is
			// running to activate its managed peer. Creating a second Java instance here would
			// leave the first one without a peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType() lets a managed subclass get an instance of its own Java
				// counterpart class instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is bound before the Java constructor runs, so that any callback from
				// that constructor into overridden members can find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor on the object that was already allocated,
				// completing the two-step creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
