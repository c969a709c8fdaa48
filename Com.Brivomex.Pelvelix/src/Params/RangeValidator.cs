/*
 * Binds a Java class with three overridable instance methods, two GetClampedValue overloads and
 * WasValueClamped, and wires them in both directions. Calls from .NET reach Java through
 * _members.InstanceMethods. For each method, a connector sends Java calls back into a managed
 * subclass that overrides it. A connector joins three parts by name: the handler string in
 * Register, a Get…Handler that builds and caches a delegate in a cb_ field, and an n_ method that
 * finds the managed peer and calls the virtual method. The bound methods only forward arguments
 * and results, so the values come from the Java class or an override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='RangeValidator']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/RangeValidator", DoNotGenerateAcw=true)]
	public class RangeValidator : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/RangeValidator", typeof (RangeValidator));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RangeValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='RangeValidator']/constructor[@name='RangeValidator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RangeValidator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_getClampedValue_III;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_GetClampedValue_III with exception handling for
		/// calls coming from Java.
		/// </summary>
		static Delegate GetGetClampedValue_IIIHandler ()
		{
			if (cb_getClampedValue_III == null)
				cb_getClampedValue_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_GetClampedValue_III);
			return cb_getClampedValue_III;
		}

		static int n_GetClampedValue_III (IntPtr jnienv, IntPtr native__this, int value, int minValue, int maxValue)
		{
			// DoNotTransfer because the reference still belongs to the Java caller; the virtual
			// call on the peer it finds lands on the managed override.
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Pelvelix.Params.RangeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetClampedValue (value, minValue, maxValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='RangeValidator']/method[@name='getClampedValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getClampedValue", "(III)I", "GetGetClampedValue_IIIHandler")]
		public virtual unsafe int GetClampedValue (int value, int minValue, int maxValue)
		{
			const string __id = "getClampedValue.(III)I";
			try {
				// Slots follow parameter order, so a call with (15, 0, 10) sends 15 as the first
				// Java argument and 0 and 10 as the second and third.
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (value);
				__a [1] = new JniArgumentValue (minValue);
				__a [2] = new JniArgumentValue (maxValue);
				// When this is a managed subclass, the call is made non-virtually on the Java
				// method, so a base call from an override reaches the Java code instead of looping
				// back through the connector.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __a);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The string overload keeps its own cb_ field, so each overload caches a separate
		/// delegate.
		/// </summary>
		static Delegate? cb_getClampedValue_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetClampedValue_Ljava_lang_String_IHandler ()
		{
			if (cb_getClampedValue_Ljava_lang_String_I == null)
				cb_getClampedValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetClampedValue_Ljava_lang_String_I);
			return cb_getClampedValue_Ljava_lang_String_I;
		}

		static IntPtr n_GetClampedValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int maxLen)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Pelvelix.Params.RangeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without taking ownership of it, because the caller's
			// reference stays the caller's.
			var value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			// The override's result becomes a new Java string returned to the caller; a null
			// result goes back as a null reference.
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetClampedValue (value, maxLen));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='RangeValidator']/method[@name='getClampedValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getClampedValue", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetClampedValue_Ljava_lang_String_IHandler")]
		public virtual unsafe string? GetClampedValue (string? value, int maxLen)
		{
			// The argument becomes a new Java local reference before the call, and a null value
			// becomes a null reference.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			const string __id = "getClampedValue.(Ljava/lang/String;I)Ljava/lang/String;";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_value);
				__a [1] = new JniArgumentValue (maxLen);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				// The result's local reference is released once it is converted; a null Java
				// result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
					// Deleting in finally frees the argument's local reference even when the Java
					// call throws, so repeated calls do not pile up local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_wasValueClamped;
#pragma warning disable 0169
		static Delegate GetWasValueClampedHandler ()
		{
			if (cb_wasValueClamped == null)
				cb_wasValueClamped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WasValueClamped);
			return cb_wasValueClamped;
		}

		static bool n_WasValueClamped (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Pelvelix.Params.RangeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WasValueClamped ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='RangeValidator']/method[@name='wasValueClamped' and count(parameter)=0]"
		[Register ("wasValueClamped", "()Z", "GetWasValueClampedHandler")]
		public virtual unsafe bool WasValueClamped ()
		{
			const string __id = "wasValueClamped.()Z";
			try {
				// No arguments are needed, so a null argument pointer is passed; the answer comes
				// straight from the Java method or a managed override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
