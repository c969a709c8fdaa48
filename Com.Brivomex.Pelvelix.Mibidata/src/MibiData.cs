/*
 * Exposes a Java class to managed code as MibiData and forwards each call across JNI. A wrapper
 * method turns its arguments into JNI values, invokes the matching Java method through the shared
 * static member cache by name and signature, and wraps the Java result as a managed object or
 * string. The reverse path supports managed subclasses that override these methods: Java calls a
 * static n_ callback, reached through the handler getter named in each Register attribute, which
 * unwraps the handles and calls the virtual method. There is no public constructor, so instances
 * come from the static Instance property or from the handle constructor. Most methods return a
 * MibiData, which lets callers chain calls on the returned object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Mibidata
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.mibidata']/class[@name='MibiData']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/mibidata/MibiData", DoNotGenerateAcw=true)]
	public class MibiData : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.mibidata']/class[@name='MibiData']/field[@name='MIBI_DATA_VERSION']"
		[Register ("MIBI_DATA_VERSION")]
		public const string MibiDataVersion = (string) "1.6";

		/// <summary>
		/// Member cache for this class, built from the JNI class name and the managed type. On
		/// first use it looks up the Java class and each method ID, then keeps them, keyed by the
		/// "name.signature" strings passed to the Invoke calls below. Because it is static, every
		/// instance and every method shares this one cache.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/mibidata/MibiData", typeof (MibiData));

		/// <summary>
		/// Raw JNI class reference read from the shared cache, for code in the same assembly that
		/// needs the jclass itself. The handle belongs to the cache, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared cache to the Java.Lang.Object base, so the base class's own JNI calls
		/// on this object use this class's lookups rather than its parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that pairs with ThresholdType when the runtime decides how instance
		/// calls on this object are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the object's runtime type is exactly this managed type, the Invoke calls below
		/// dispatch virtually in Java. For a managed subclass they call this class's Java
		/// implementation non-virtually, so an override that calls base reaches the Java code
		/// instead of bouncing back into its own override and looping.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when a Java MibiData
		/// reaches managed code without a registered wrapper; transfer tells the base whether to
		/// take over javaReference and release it later, or to leave the caller's reference alone.
		/// </summary>
		protected MibiData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of addChangedParameter. It stays null until
		/// the handler getter first runs and is then reused for every later registration.
		/// </summary>
		static Delegate cb_addChangedParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third Register argument on AddChangedParameter and reached only through
		/// that name, never by a direct C# call. The runtime asks for it when it binds native
		/// methods for a managed subclass; each Java method below has the same field, getter and
		/// callback trio.
		/// </summary>
		static Delegate GetAddChangedParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// CreateDelegate wraps the static callback so a managed exception thrown inside it is
			// handed back to Java as a pending exception rather than escaping across the native
			// frame. The Func types are env, this, two string handles and the returned handle.
			if (cb_addChangedParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addChangedParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChangedParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_addChangedParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java invokes addChangedParameter on an object whose managed peer overrides it.
		/// Every handle arrives as a local reference owned by the JNI call, so each conversion uses
		/// DoNotTransfer and nothing here deletes them.
		/// </summary>
		static IntPtr n_AddChangedParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds or creates the managed peer for the Java this; because AddChangedParameter is
			// virtual, the call below reaches the subclass override.
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text into a new managed string; a null Java string yields null,
			// which the override receives unchanged.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a fresh local reference for the returned object, or
			// IntPtr.Zero for null, and Java owns that reference once the callback returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddChangedParameter (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: two java.lang.String parameters returning MibiData. This string must
		/// match the key in the Invoke call below and the Java method exactly, or the method ID
		/// lookup throws a Java NoSuchMethodError when the call is made.
		/// </summary>
		[Register ("addChangedParameter", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetAddChangedParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData AddChangedParameter (string p0, string p1)
		{
			// NewString copies the managed text into a new Java string held as a local reference;
			// a null argument yields IntPtr.Zero, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Both strings exist before the try opens, so the finally always has both handles to
			// release, including when the Java method throws.
			try {
				// Argument block on the stack, one slot per Java parameter in declaration order.
				// It is valid only during this method, which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The cache resolves the method ID for this key once and reuses it afterwards. A
				// Java exception raised by the call surfaces here as a managed exception, skips
				// the return and still runs the finally.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addChangedParameter.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				// TransferLocalRef makes the wrapper take over the local reference Java returned
				// and release it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited per JNI frame, and on a managed thread without a
				// Java frame they persist until the thread detaches, so each one NewString made is
				// deleted right after use.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for addChangedParameters, which takes a single org.json.JSONObject
		/// instead of two strings and therefore needs its own callback shape.
		/// </summary>
		static Delegate cb_addChangedParameters_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetAddChangedParameters_Lorg_json_JSONObject_Handler ()
		{
			// Three IntPtr inputs here: env, this and the JSONObject handle, plus the returned
			// handle.
			if (cb_addChangedParameters_Lorg_json_JSONObject_ == null)
				cb_addChangedParameters_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChangedParameters_Lorg_json_JSONObject_);
			return cb_addChangedParameters_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Reverse path for addChangedParameters; the JSONObject handle is borrowed from the JNI
		/// call, like the this handle.
		/// </summary>
		static IntPtr n_AddChangedParameters_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves a managed JSONObject wrapper for the incoming handle without taking
			// ownership; a null handle gives null, which reaches the override as is.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddChangedParameters (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one org.json.JSONObject parameter returning MibiData.
		/// </summary>
		[Register ("addChangedParameters", "(Lorg/json/JSONObject;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetAddChangedParameters_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData AddChangedParameters (global::Org.Json.JSONObject p0)
		{
			// A Java object argument needs no new JNI reference, because its wrapper's existing
			// handle is lent to the call; the finally therefore only keeps that wrapper alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as IntPtr.Zero; otherwise the wrapper's own handle
				// is passed. The cast reaches Handle through the Java.Lang.Object base type.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addChangedParameters.(Lorg/json/JSONObject;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned; without it the collector
				// could finalize the wrapper after its handle was read and release the Java
				// reference while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for addParameter. It has the same two-string shape as addChangedParameter
		/// but targets a distinct Java method, so it has its own field and getter.
		/// </summary>
		static Delegate cb_addParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built only once per process; later registrations get the same delegate instance.
			if (cb_addParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_addParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for addParameter: both string handles become managed strings before the
		/// override runs, so the override never sees raw JNI handles.
		/// </summary>
		static IntPtr n_AddParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The returned MibiData, whichever object the override chose, goes back to Java as a
			// new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddParameter (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature matches addChangedParameter's, so only the method name in the key below
		/// selects which Java method runs.
		/// </summary>
		[Register ("addParameter", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetAddParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData AddParameter (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order must follow the Java parameter order: the first string fills slot 0
				// and the second slot 1; swapping them would swap the Java arguments.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addParameter.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The two deletions are independent and their order does not matter; a Zero handle
				// left by a null argument is ignored by DeleteLocalRef.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for addParameters, the JSONObject counterpart of addParameter.
		/// </summary>
		static Delegate cb_addParameters_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetAddParameters_Lorg_json_JSONObject_Handler ()
		{
			if (cb_addParameters_Lorg_json_JSONObject_ == null)
				cb_addParameters_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParameters_Lorg_json_JSONObject_);
			return cb_addParameters_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Reverse path for addParameters; the JSONObject wrapper it builds does not own the
		/// handle, so the Java object stays owned by the JNI call.
		/// </summary>
		static IntPtr n_AddParameters_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null result from the override becomes IntPtr.Zero, which Java sees as a null
			// MibiData.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddParameters (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one org.json.JSONObject parameter returning MibiData.
		/// </summary>
		[Register ("addParameters", "(Lorg/json/JSONObject;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetAddParameters_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData AddParameters (global::Org.Json.JSONObject p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null is allowed at this layer and reaches Java as a null JSONObject.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addParameters.(Lorg/json/JSONObject;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Ensures the JSONObject wrapper outlives the Java call, as with
				// AddChangedParameters.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// First of three addUXPEvent overloads. Each overload has its own delegate field, getter
		/// and callback, named after its JNI parameter codes so the three can coexist in one class.
		/// </summary>
		static Delegate cb_addUXPEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddUXPEvent_Ljava_lang_String_Handler ()
		{
			// One string handle besides env and this, and a returned handle.
			if (cb_addUXPEvent_Ljava_lang_String_ == null)
				cb_addUXPEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddUXPEvent_Ljava_lang_String_);
			return cb_addUXPEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for the single-string addUXPEvent overload; the string is copied before the
		/// override runs.
		/// </summary>
		static IntPtr n_AddUXPEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddUXPEvent (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The exact signature, not Java overload resolution, picks this overload: one
		/// java.lang.String returning MibiData.
		/// </summary>
		[Register ("addUXPEvent", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetAddUXPEvent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData AddUXPEvent (string p0)
		{
			// The single string becomes the only local reference this wrapper has to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The signature part of this key is the only thing that separates this call from
				// the other two addUXPEvent overloads.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addUXPEvent.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released even when the Java call throws, so repeated failing calls do not build
				// up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_addUXPEvent_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAddUXPEvent_Ljava_lang_String_IHandler ()
		{
			// The int slot in the Func is a plain int, because JNI passes a jint by value with no
			// handle.
			if (cb_addUXPEvent_Ljava_lang_String_I == null)
				cb_addUXPEvent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_AddUXPEvent_Ljava_lang_String_I);
			return cb_addUXPEvent_Ljava_lang_String_I;
		}

		/// <summary>
		/// Reverse path for the string-and-int overload; p1 arrives as a value and needs no
		/// conversion or cleanup.
		/// </summary>
		static IntPtr n_AddUXPEvent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both the converted string and the raw int go to the managed overload with the same
			// parameter order as the Java method.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddUXPEvent (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: a java.lang.String and an int, returning MibiData.
		/// </summary>
		[Register ("addUXPEvent", "(Ljava/lang/String;I)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetAddUXPEvent_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData AddUXPEvent (string p0, int p1)
		{
			// Only the string needs a local reference; the int is copied straight into the
			// argument block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// JniArgumentValue stores the value as a jint; every C# int fits without change,
				// since both are 32-bit signed, so -1 reaches Java as -1.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addUXPEvent.(Ljava/lang/String;I)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only one handle to release, because the int slot held no reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Third addUXPEvent overload, taking two strings; its cache is separate from the
		/// single-string and string-and-int overloads.
		/// </summary>
		static Delegate cb_addUXPEvent_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddUXPEvent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addUXPEvent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addUXPEvent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddUXPEvent_Ljava_lang_String_Ljava_lang_String_);
			return cb_addUXPEvent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for the two-string overload; both handles are converted with DoNotTransfer.
		/// </summary>
		static IntPtr n_AddUXPEvent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The C# compiler picks AddUXPEvent(string, string) here from the two managed string
			// arguments, matching the Java overload that was called.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddUXPEvent (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: two java.lang.String parameters returning MibiData; it differs from the
		/// first overload only by the extra String.
		/// </summary>
		[Register ("addUXPEvent", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetAddUXPEvent_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData AddUXPEvent (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both strings are created before the try, so the finally can always free both
			// handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The signature in this key decides which of the three addUXPEvent methods the
				// cache resolves.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addUXPEvent.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for addWorkflowParameter, another two-string method with its own Java
		/// name.
		/// </summary>
		static Delegate cb_addWorkflowParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddWorkflowParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addWorkflowParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addWorkflowParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWorkflowParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_addWorkflowParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for addWorkflowParameter; it converts both handles and forwards to the
		/// virtual method.
		/// </summary>
		static IntPtr n_AddWorkflowParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's result is returned to Java as a local reference that Java now owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddWorkflowParameter (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: two java.lang.String parameters returning MibiData.
		/// </summary>
		[Register ("addWorkflowParameter", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetAddWorkflowParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData AddWorkflowParameter (string p0, string p1)
		{
			// Null strings become IntPtr.Zero, so Java receives null for either parameter.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Dispatch follows the ThresholdType rule, so a managed subclass calling base here
				// reaches the Java implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addWorkflowParameter.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are released whether or not the Java call succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for addWorkflowParameters, the JSONObject form of addWorkflowParameter.
		/// </summary>
		static Delegate cb_addWorkflowParameters_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetAddWorkflowParameters_Lorg_json_JSONObject_Handler ()
		{
			if (cb_addWorkflowParameters_Lorg_json_JSONObject_ == null)
				cb_addWorkflowParameters_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWorkflowParameters_Lorg_json_JSONObject_);
			return cb_addWorkflowParameters_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Reverse path for addWorkflowParameters; the JSONObject handle is only borrowed.
		/// </summary>
		static IntPtr n_AddWorkflowParameters_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddWorkflowParameters (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one org.json.JSONObject parameter returning MibiData.
		/// </summary>
		[Register ("addWorkflowParameters", "(Lorg/json/JSONObject;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetAddWorkflowParameters_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData AddWorkflowParameters (global::Org.Json.JSONObject p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The existing handle of the wrapper is lent to Java; no copy of the JSON content
				// is made on the managed side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addWorkflowParameters.(Lorg/json/JSONObject;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the wrapper, and so its Java reference, alive for the duration of the
				// call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getMibiData, the only instance method here that returns a string
		/// instead of a MibiData.
		/// </summary>
		static Delegate cb_getMibiData;
#pragma warning disable 0169
		static Delegate GetGetMibiDataHandler ()
		{
			// The Func takes only env and this, because getMibiData has no parameters.
			if (cb_getMibiData == null)
				cb_getMibiData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMibiData);
			return cb_getMibiData;
		}

		/// <summary>
		/// Reverse path for getMibiData; the managed string result has to be turned back into a
		/// Java string before returning.
		/// </summary>
		static IntPtr n_GetMibiData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the override's string into a new Java local reference that Java
			// takes over on return; a null result becomes a Java null.
			return JNIEnv.NewString (__this.GetMibiData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: no parameters, returns java.lang.String.
		/// </summary>
		[Register ("getMibiData", "()Ljava/lang/String;", "GetGetMibiDataHandler")]
		public virtual unsafe string GetMibiData ()
		{
			try {
				// No argument block is needed, so null is passed for the arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMibiData.()Ljava/lang/String;", this, null);
				// GetString with TransferLocalRef copies the Java text into a managed string and
				// then deletes the local reference; a null Java string returns null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeChangedParameter, which takes one string.
		/// </summary>
		static Delegate cb_removeChangedParameter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveChangedParameter_Ljava_lang_String_Handler ()
		{
			if (cb_removeChangedParameter_Ljava_lang_String_ == null)
				cb_removeChangedParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveChangedParameter_Ljava_lang_String_);
			return cb_removeChangedParameter_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for removeChangedParameter; the single string handle is copied and the
		/// override's result returned as a local reference.
		/// </summary>
		static IntPtr n_RemoveChangedParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveChangedParameter (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("removeChangedParameter", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetRemoveChangedParameter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData RemoveChangedParameter (string p0)
		{
			// A null name reaches Java as null; no check is made on the managed side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The cached method ID for this key is shared by all instances through the static
				// member cache.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("removeChangedParameter.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the one local reference made for the argument.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for removeParameter.
		/// </summary>
		static Delegate cb_removeParameter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveParameter_Ljava_lang_String_Handler ()
		{
			if (cb_removeParameter_Ljava_lang_String_ == null)
				cb_removeParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveParameter_Ljava_lang_String_);
			return cb_removeParameter_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for removeParameter, converting the single string before calling the
		/// override.
		/// </summary>
		static IntPtr n_RemoveParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveParameter (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("removeParameter", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetRemoveParameter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData RemoveParameter (string p0)
		{
			// The argument becomes a Java string local reference for the length of this call only.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Like the other calls, this dispatches virtually only when the object is exactly
				// MibiData.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("removeParameter.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local reference is dropped even if removeParameter throws in Java.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for removeWorkflowParameter.
		/// </summary>
		static Delegate cb_removeWorkflowParameter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveWorkflowParameter_Ljava_lang_String_Handler ()
		{
			if (cb_removeWorkflowParameter_Ljava_lang_String_ == null)
				cb_removeWorkflowParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveWorkflowParameter_Ljava_lang_String_);
			return cb_removeWorkflowParameter_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for removeWorkflowParameter; it copies the string and calls the virtual
		/// method.
		/// </summary>
		static IntPtr n_RemoveWorkflowParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveWorkflowParameter (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("removeWorkflowParameter", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetRemoveWorkflowParameter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData RemoveWorkflowParameter (string p0)
		{
			// Null input yields IntPtr.Zero and Java sees a null String.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("removeWorkflowParameter.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The single local reference is released here.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for resetMibi, a method that returns nothing.
		/// </summary>
		static Delegate cb_resetMibi;
#pragma warning disable 0169
		static Delegate GetResetMibiHandler ()
		{
			// An Action delegate, because no value crosses back to Java.
			if (cb_resetMibi == null)
				cb_resetMibi = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetMibi);
			return cb_resetMibi;
		}

		/// <summary>
		/// Void callback: it forwards to the possibly overridden ResetMibi and returns nothing to
		/// Java.
		/// </summary>
		static void n_ResetMibi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetMibi ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature ()V: no parameters and a void result.
		/// </summary>
		[Register ("resetMibi", "()V", "GetResetMibiHandler")]
		public virtual unsafe void ResetMibi ()
		{
			try {
				// InvokeVirtualVoidMethod with no arguments; with no strings and no result there
				// is no reference to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resetMibi.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for resetUXP, the second void method.
		/// </summary>
		static Delegate cb_resetUXP;
#pragma warning disable 0169
		static Delegate GetResetUXPHandler ()
		{
			// Built as an Action for the same reason as resetMibi: nothing is returned to Java.
			if (cb_resetUXP == null)
				cb_resetUXP = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetUXP);
			return cb_resetUXP;
		}

		/// <summary>
		/// Void callback forwarding to the virtual ResetUXP.
		/// </summary>
		static void n_ResetUXP (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetUXP ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature ()V.
		/// </summary>
		[Register ("resetUXP", "()V", "GetResetUXPHandler")]
		public virtual unsafe void ResetUXP ()
		{
			try {
				// A Java exception thrown by resetUXP surfaces here as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resetUXP.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The _Z suffix is the JNI code for a Java boolean parameter.
		/// </summary>
		static Delegate cb_set1080p_Z;
#pragma warning disable 0169
		static Delegate GetSet1080p_ZHandler ()
		{
			// The bool slot in the Func receives the jboolean Java passes.
			if (cb_set1080p_Z == null)
				cb_set1080p_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Set1080p_Z);
			return cb_set1080p_Z;
		}

		/// <summary>
		/// Reverse path for set1080p; the bool needs no conversion, so only the this handle is
		/// resolved.
		/// </summary>
		static IntPtr n_Set1080p_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is converted straight into the return value; there is nothing to free
			// afterwards.
			return JNIEnv.ToLocalJniHandle (__this.Set1080p (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature (Z): one boolean returning MibiData.
		/// </summary>
		[Register ("set1080p", "(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSet1080p_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData Set1080p (bool p0)
		{
			// No local reference is made for a bool, so the wrapper has nothing to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored in the jboolean slot, with true sent as 1 and false as 0.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("set1080p.(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for set720p, another single-boolean setter kept apart from set1080p.
		/// </summary>
		static Delegate cb_set720p_Z;
#pragma warning disable 0169
		static Delegate GetSet720p_ZHandler ()
		{
			if (cb_set720p_Z == null)
				cb_set720p_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Set720p_Z);
			return cb_set720p_Z;
		}

		/// <summary>
		/// Reverse path for set720p; the bool arrives by value.
		/// </summary>
		static IntPtr n_Set720p_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set720p (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature (Z) returning MibiData.
		/// </summary>
		[Register ("set720p", "(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSet720p_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData Set720p (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// true or false goes straight into the one argument slot.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("set720p.(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setAppVersion.
		/// </summary>
		static Delegate cb_setAppVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setAppVersion_Ljava_lang_String_ == null)
				cb_setAppVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAppVersion_Ljava_lang_String_);
			return cb_setAppVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setAppVersion; the version text is copied into a managed string.
		/// </summary>
		static IntPtr n_SetAppVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAppVersion (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData; the version is kept as text, so
		/// "2.10" and "2.1" stay distinct values.
		/// </summary>
		[Register ("setAppVersion", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetAppVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetAppVersion (string p0)
		{
			// Makes the Java string for the version; null becomes a Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAppVersion.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the version string's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setAutocapture, which takes a string rather than a boolean.
		/// </summary>
		static Delegate cb_setAutocapture_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAutocapture_Ljava_lang_String_Handler ()
		{
			if (cb_setAutocapture_Ljava_lang_String_ == null)
				cb_setAutocapture_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAutocapture_Ljava_lang_String_);
			return cb_setAutocapture_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setAutocapture; the string handle is copied before the override runs.
		/// </summary>
		static IntPtr n_SetAutocapture_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAutocapture (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData; the value is text, unlike the
		/// boolean focus setters.
		/// </summary>
		[Register ("setAutocapture", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetAutocapture_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetAutocapture (string p0)
		{
			// The text is passed exactly as given; no parsing or validation happens here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAutocapture.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference for the string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setAutofocus, a boolean setter.
		/// </summary>
		static Delegate cb_setAutofocus_Z;
#pragma warning disable 0169
		static Delegate GetSetAutofocus_ZHandler ()
		{
			if (cb_setAutofocus_Z == null)
				cb_setAutofocus_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAutofocus_Z);
			return cb_setAutofocus_Z;
		}

		/// <summary>
		/// Reverse path for setAutofocus; only the receiver needs resolving.
		/// </summary>
		static IntPtr n_SetAutofocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAutofocus (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature (Z) returning MibiData.
		/// </summary>
		[Register ("setAutofocus", "(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetAutofocus_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetAutofocus (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is copied by value into the argument block.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAutofocus.(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setCaptureMode.
		/// </summary>
		static Delegate cb_setCaptureMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCaptureMode_Ljava_lang_String_Handler ()
		{
			if (cb_setCaptureMode_Ljava_lang_String_ == null)
				cb_setCaptureMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCaptureMode_Ljava_lang_String_);
			return cb_setCaptureMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setCaptureMode, copying the mode string.
		/// </summary>
		static IntPtr n_SetCaptureMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCaptureMode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setCaptureMode", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetCaptureMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetCaptureMode (string p0)
		{
			// The mode text becomes a Java string local reference; a null mode is sent as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCaptureMode.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the mode string's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setContPictureFocus, a boolean setter.
		/// </summary>
		static Delegate cb_setContPictureFocus_Z;
#pragma warning disable 0169
		static Delegate GetSetContPictureFocus_ZHandler ()
		{
			if (cb_setContPictureFocus_Z == null)
				cb_setContPictureFocus_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetContPictureFocus_Z);
			return cb_setContPictureFocus_Z;
		}

		/// <summary>
		/// Reverse path for setContPictureFocus; the bool arrives by value.
		/// </summary>
		static IntPtr n_SetContPictureFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetContPictureFocus (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature (Z) returning MibiData.
		/// </summary>
		[Register ("setContPictureFocus", "(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetContPictureFocus_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetContPictureFocus (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Boolean argument stored directly, so there is no finally cleanup.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContPictureFocus.(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setContVideoFocus, the video counterpart of setContPictureFocus with
		/// its own Java method.
		/// </summary>
		static Delegate cb_setContVideoFocus_Z;
#pragma warning disable 0169
		static Delegate GetSetContVideoFocus_ZHandler ()
		{
			if (cb_setContVideoFocus_Z == null)
				cb_setContVideoFocus_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetContVideoFocus_Z);
			return cb_setContVideoFocus_Z;
		}

		/// <summary>
		/// Reverse path for setContVideoFocus.
		/// </summary>
		static IntPtr n_SetContVideoFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetContVideoFocus (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature (Z) returning MibiData.
		/// </summary>
		[Register ("setContVideoFocus", "(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetContVideoFocus_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetContVideoFocus (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag goes to Java as a jboolean.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContVideoFocus.(Z)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setDevice.
		/// </summary>
		static Delegate cb_setDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDevice_Ljava_lang_String_Handler ()
		{
			if (cb_setDevice_Ljava_lang_String_ == null)
				cb_setDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDevice_Ljava_lang_String_);
			return cb_setDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setDevice; the string is copied with DoNotTransfer.
		/// </summary>
		static IntPtr n_SetDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDevice (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setDevice", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetDevice_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetDevice (string p0)
		{
			// Creates the Java string passed to setDevice.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDevice.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases it after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setDocument.
		/// </summary>
		static Delegate cb_setDocument_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDocument_Ljava_lang_String_Handler ()
		{
			if (cb_setDocument_Ljava_lang_String_ == null)
				cb_setDocument_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocument_Ljava_lang_String_);
			return cb_setDocument_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setDocument.
		/// </summary>
		static IntPtr n_SetDocument_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDocument (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setDocument", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetDocument_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetDocument (string p0)
		{
			// The text is copied into a new Java string; an empty managed string becomes an empty
			// Java string, not null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDocument.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setImageHeight, which takes its value as a string.
		/// </summary>
		static Delegate cb_setImageHeight_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetImageHeight_Ljava_lang_String_Handler ()
		{
			if (cb_setImageHeight_Ljava_lang_String_ == null)
				cb_setImageHeight_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetImageHeight_Ljava_lang_String_);
			return cb_setImageHeight_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setImageHeight; the height arrives as text, not as a number.
		/// </summary>
		static IntPtr n_SetImageHeight_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetImageHeight (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData, so a height such as 1080 has to
		/// be passed as "1080".
		/// </summary>
		[Register ("setImageHeight", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetImageHeight_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetImageHeight (string p0)
		{
			// No numeric check happens here; whatever text is given reaches Java unchanged.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setImageHeight.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local reference for the height text.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setImageWidth, the string-valued partner of setImageHeight.
		/// </summary>
		static Delegate cb_setImageWidth_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetImageWidth_Ljava_lang_String_Handler ()
		{
			if (cb_setImageWidth_Ljava_lang_String_ == null)
				cb_setImageWidth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetImageWidth_Ljava_lang_String_);
			return cb_setImageWidth_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setImageWidth, also receiving the width as text.
		/// </summary>
		static IntPtr n_SetImageWidth_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetImageWidth (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData; a width of 1920 is sent as
		/// "1920".
		/// </summary>
		[Register ("setImageWidth", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetImageWidth_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetImageWidth (string p0)
		{
			// The width string becomes a Java local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setImageWidth.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setManufacturer.
		/// </summary>
		static Delegate cb_setManufacturer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetManufacturer_Ljava_lang_String_Handler ()
		{
			if (cb_setManufacturer_Ljava_lang_String_ == null)
				cb_setManufacturer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetManufacturer_Ljava_lang_String_);
			return cb_setManufacturer_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setManufacturer.
		/// </summary>
		static IntPtr n_SetManufacturer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetManufacturer (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setManufacturer", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetManufacturer_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetManufacturer (string p0)
		{
			// Null input reaches Java as a null String.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setManufacturer.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setPelveLixFocusMode, distinct from the forced-mode setter that
		/// follows.
		/// </summary>
		static Delegate cb_setPelveLixFocusMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPelveLixFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setPelveLixFocusMode_Ljava_lang_String_ == null)
				cb_setPelveLixFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPelveLixFocusMode_Ljava_lang_String_);
			return cb_setPelveLixFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setPelveLixFocusMode.
		/// </summary>
		static IntPtr n_SetPelveLixFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPelveLixFocusMode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java setPelveLixFocusMode(String). It is separate from SetPelveLixForcedFocusMode and from
		/// the boolean focus setters.
		/// </summary>
		[Register ("setPelveLixFocusMode", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetPelveLixFocusMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetPelveLixFocusMode (string p0)
		{
			// Makes the Java string for the mode; its text is not checked against any fixed set of
			// modes here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPelveLixFocusMode.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the mode string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setPelveLixForcedFocusMode.
		/// </summary>
		static Delegate cb_setPelveLixForcedFocusMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPelveLixForcedFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setPelveLixForcedFocusMode_Ljava_lang_String_ == null)
				cb_setPelveLixForcedFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPelveLixForcedFocusMode_Ljava_lang_String_);
			return cb_setPelveLixForcedFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setPelveLixForcedFocusMode.
		/// </summary>
		static IntPtr n_SetPelveLixForcedFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPelveLixForcedFocusMode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java setPelveLixForcedFocusMode(String).
		/// </summary>
		[Register ("setPelveLixForcedFocusMode", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetPelveLixForcedFocusMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetPelveLixForcedFocusMode (string p0)
		{
			// The forced mode is passed as text, the same way as the plain focus mode.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPelveLixForcedFocusMode.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setPelveLixResultCode.
		/// </summary>
		static Delegate cb_setPelveLixResultCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPelveLixResultCode_Ljava_lang_String_Handler ()
		{
			if (cb_setPelveLixResultCode_Ljava_lang_String_ == null)
				cb_setPelveLixResultCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPelveLixResultCode_Ljava_lang_String_);
			return cb_setPelveLixResultCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setPelveLixResultCode; the override receives the code as a managed
		/// string.
		/// </summary>
		static IntPtr n_SetPelveLixResultCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPelveLixResultCode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java setPelveLixResultCode(String). The code is passed as text, not as a numeric code.
		/// </summary>
		[Register ("setPelveLixResultCode", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetPelveLixResultCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetPelveLixResultCode (string p0)
		{
			// Converts the code text into a Java string; a code of 0 must be passed as "0".
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPelveLixResultCode.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setPelveLixVersion.
		/// </summary>
		static Delegate cb_setPelveLixVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPelveLixVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setPelveLixVersion_Ljava_lang_String_ == null)
				cb_setPelveLixVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPelveLixVersion_Ljava_lang_String_);
			return cb_setPelveLixVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setPelveLixVersion.
		/// </summary>
		static IntPtr n_SetPelveLixVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPelveLixVersion (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java setPelveLixVersion(String). It is not tied to the MibiDataVersion constant; the two
		/// are set and read separately.
		/// </summary>
		[Register ("setPelveLixVersion", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetPelveLixVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetPelveLixVersion (string p0)
		{
			// The version text is sent as given; it is not compared with MibiDataVersion.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPelveLixVersion.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setModel.
		/// </summary>
		static Delegate cb_setModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetModel_Ljava_lang_String_Handler ()
		{
			if (cb_setModel_Ljava_lang_String_ == null)
				cb_setModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetModel_Ljava_lang_String_);
			return cb_setModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setModel.
		/// </summary>
		static IntPtr n_SetModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetModel (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setModel", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetModel (string p0)
		{
			// Creates the Java string for the model text.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setModel.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setOS.
		/// </summary>
		static Delegate cb_setOS_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOS_Ljava_lang_String_Handler ()
		{
			if (cb_setOS_Ljava_lang_String_ == null)
				cb_setOS_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOS_Ljava_lang_String_);
			return cb_setOS_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setOS.
		/// </summary>
		static IntPtr n_SetOS_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOS (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setOS", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetOS_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetOS (string p0)
		{
			// The OS text is passed unchanged; null is sent as a Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOS.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setOrientation, which takes its value as a string.
		/// </summary>
		static Delegate cb_setOrientation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrientation_Ljava_lang_String_Handler ()
		{
			if (cb_setOrientation_Ljava_lang_String_ == null)
				cb_setOrientation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOrientation_Ljava_lang_String_);
			return cb_setOrientation_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setOrientation.
		/// </summary>
		static IntPtr n_SetOrientation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOrientation (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setOrientation", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetOrientation_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetOrientation (string p0)
		{
			// Orientation travels as text; no enumeration or range check is applied here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOrientation.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setPlatform.
		/// </summary>
		static Delegate cb_setPlatform_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlatform_Ljava_lang_String_Handler ()
		{
			if (cb_setPlatform_Ljava_lang_String_ == null)
				cb_setPlatform_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlatform_Ljava_lang_String_);
			return cb_setPlatform_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setPlatform.
		/// </summary>
		static IntPtr n_SetPlatform_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPlatform (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setPlatform", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetPlatform_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetPlatform (string p0)
		{
			// Creates the Java string for the platform text.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPlatform.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setSDKVersion.
		/// </summary>
		static Delegate cb_setSDKVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSDKVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setSDKVersion_Ljava_lang_String_ == null)
				cb_setSDKVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSDKVersion_Ljava_lang_String_);
			return cb_setSDKVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setSDKVersion.
		/// </summary>
		static IntPtr n_SetSDKVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSDKVersion (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setSDKVersion", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetSDKVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetSDKVersion (string p0)
		{
			// The SDK version is text, so it can carry values like "1.6.2" that no single number
			// could hold.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSDKVersion.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setServerType.
		/// </summary>
		static Delegate cb_setServerType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetServerType_Ljava_lang_String_Handler ()
		{
			if (cb_setServerType_Ljava_lang_String_ == null)
				cb_setServerType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetServerType_Ljava_lang_String_);
			return cb_setServerType_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setServerType.
		/// </summary>
		static IntPtr n_SetServerType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetServerType (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setServerType", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetServerType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetServerType (string p0)
		{
			// Creates the Java string for the server type.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setServerType.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setServerVersion.
		/// </summary>
		static Delegate cb_setServerVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetServerVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setServerVersion_Ljava_lang_String_ == null)
				cb_setServerVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetServerVersion_Ljava_lang_String_);
			return cb_setServerVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setServerVersion.
		/// </summary>
		static IntPtr n_SetServerVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetServerVersion (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setServerVersion", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetServerVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetServerVersion (string p0)
		{
			// The version text is copied into a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setServerVersion.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setTorch, which takes a string rather than the boolean used by the
		/// focus setters.
		/// </summary>
		static Delegate cb_setTorch_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTorch_Ljava_lang_String_Handler ()
		{
			if (cb_setTorch_Ljava_lang_String_ == null)
				cb_setTorch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTorch_Ljava_lang_String_);
			return cb_setTorch_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setTorch.
		/// </summary>
		static IntPtr n_SetTorch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTorch (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setTorch", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetTorch_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetTorch (string p0)
		{
			// The torch value is sent as text, exactly as given.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTorch.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setUserAgent.
		/// </summary>
		static Delegate cb_setUserAgent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserAgent_Ljava_lang_String_Handler ()
		{
			if (cb_setUserAgent_Ljava_lang_String_ == null)
				cb_setUserAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserAgent_Ljava_lang_String_);
			return cb_setUserAgent_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setUserAgent.
		/// </summary>
		static IntPtr n_SetUserAgent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUserAgent (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one java.lang.String returning MibiData.
		/// </summary>
		[Register ("setUserAgent", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetUserAgent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetUserAgent (string p0)
		{
			// The user agent text is copied into a Java string; long values are copied whole.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setUserAgent.(Ljava/lang/String;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setWarnings, the only method here taking an org.json.JSONArray.
		/// </summary>
		static Delegate cb_setWarnings_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetSetWarnings_Lorg_json_JSONArray_Handler ()
		{
			if (cb_setWarnings_Lorg_json_JSONArray_ == null)
				cb_setWarnings_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWarnings_Lorg_json_JSONArray_);
			return cb_setWarnings_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Reverse path for setWarnings; the array handle is borrowed from the JNI call.
		/// </summary>
		static IntPtr n_SetWarnings_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves a managed JSONArray wrapper without taking ownership; a null handle gives
			// null.
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetWarnings (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: one org.json.JSONArray parameter returning MibiData.
		/// </summary>
		[Register ("setWarnings", "(Lorg/json/JSONArray;)Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetSetWarnings_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData SetWarnings (global::Org.Json.JSONArray p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null array is sent as IntPtr.Zero; otherwise the wrapper's own handle is lent
				// to the call, with no copy of its elements.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setWarnings.(Lorg/json/JSONArray;)Lcom/brivomex/pelvelix/mibidata/MibiData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the JSONArray wrapper alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Backed by the static Java getInstance method. It is not virtual, since static Java
		/// methods cannot be overridden, so it has no callback; each read makes a new JNI call, so
		/// code that uses it often can keep the returned wrapper.
		/// </summary>
		public static unsafe global::Com.Brivomex.Pelvelix.Mibidata.MibiData Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.mibidata']/class[@name='MibiData']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/brivomex/pelvelix/mibidata/MibiData;", "GetGetInstanceHandler")]
			get {
				try {
					// StaticMethods calls the method on the Java class with no receiver object,
					// and null arguments because getInstance has none.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/brivomex/pelvelix/mibidata/MibiData;", null);
					// The wrapper takes over the returned local reference; a null from Java makes
					// Instance return null.
					return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Mibidata.MibiData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
