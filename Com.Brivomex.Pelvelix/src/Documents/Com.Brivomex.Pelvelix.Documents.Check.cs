/*
 * Exposes a Java object as a managed Check so C# code can read and set six string values held on
 * the Java side: account number, amount, check number, IrdIndicator, routing transit and TranCode.
 * Each getter and setter goes through the shared static _members table to the matching Java getX
 * or setX method. Strings are converted across JNI, and the local references created along the way
 * are released. In the other direction, each member has a lazily cached delegate and an n_
 * callback that Java can invoke, so a managed subclass's override supplies the value Java sees.
 * Setters return the Check produced by the Java setter, so calls can be chained.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Documents
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/documents/Check", DoNotGenerateAcw=true)]
	public class Check : global::Com.Brivomex.Pelvelix.Documents.BaseDocument {

		/// <summary>
		/// Raw JNI class handle for the Java class, read from the shared _members table. It is
		/// available within the assembly for raw JNI calls that need the class itself rather than
		/// an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base document's table, so every method lookup on this instance resolves
		/// against the Java class this type is registered for.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks where this binding sits in the hierarchy. When an
		/// instance's managed type is a subclass, the runtime calls the Java implementation
		/// non-virtually, so an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; it is compared with the instance's runtime
		/// type to pick virtual or non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this peer takes over the incoming reference or leaves it with the caller.
		/// No Java object is created here.
		/// </summary>
		protected Check (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Check ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is already bound to a Java instance, as when the
			// runtime activates a managed subclass because Java constructed it. Creating another
			// Java object would give one managed object two Java counterparts, so the constructor
			// returns early instead.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(Check) lets a managed subclass be created
				// as its own Java class. The "()V" signature selects the Java no-argument
				// constructor.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to the peer, which keeps its own
				// lasting reference and releases the local one. The handle must be set before
				// FinishCreateInstance so that step sees this peer already bound.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getAccountNumber callback. It stays null until
		/// GetGetAccountNumberHandler first runs and is reused for every later request.
		/// </summary>
		static Delegate cb_getAccountNumber;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on AccountNumber; the runtime
		/// finds it by that string when Java's getAccountNumber must be routed to managed code.
		/// Renaming it without updating the attribute breaks the link.
		/// </summary>
		static Delegate GetGetAccountNumberHandler ()
		{
			if (cb_getAccountNumber == null)
				cb_getAccountNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccountNumber);
			return cb_getAccountNumber;
		}

		/// <summary>
		/// Entry point Java calls with the JNI environment pointer and the Java object.
		/// CreateDelegate wraps it with handling for the JNI boundary.
		/// </summary>
		static IntPtr n_GetAccountNumber (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference to the Java object belongs to the JNI call
			// frame. The lookup returns the managed peer registered for that object, which is
			// where an overriding subclass lives.
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a subclass override supplies the value. The string
			// becomes a new local reference that Java receives as the method's result.
			return JNIEnv.NewString (__this.AccountNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object on every access. Nothing is cached on the managed side, so two
		/// reads can differ if Java code changes the value in between.
		/// </summary>
		public virtual unsafe string AccountNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='getAccountNumber' and count(parameter)=0]"
			[Register ("getAccountNumber", "()Ljava/lang/String;", "GetGetAccountNumberHandler")]
			get {
				try {
					// The key is the Java method name, a dot and its exact JNI signature. A
					// mismatch with the Java class shows up only at run time, when the lookup
					// runs. There are no arguments, hence null.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAccountNumber.()Ljava/lang/String;", this, null);
					// Copies the Java string into a managed string and, through TransferLocalRef,
					// releases the local reference, so repeated reads do not fill the JNI local
					// reference table. A Java null comes back as a null string.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy caching as cb_getAccountNumber, for getAmount.
		/// </summary>
		static Delegate cb_getAmount;
#pragma warning disable 0169
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAmount);
			return cb_getAmount;
		}

		/// <summary>
		/// The amount travels as a string in both directions and no numeric parsing happens here. A
		/// value such as "12.50" reaches Java exactly as written.
		/// </summary>
		static IntPtr n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Amount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned as text exactly as the Java getter produces it; callers parse it themselves if
		/// they need a number.
		/// </summary>
		public virtual unsafe string Amount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='getAmount' and count(parameter)=0]"
			[Register ("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
			get {
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAmount.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy caching, for getCheckNumber.
		/// </summary>
		static Delegate cb_getCheckNumber;
#pragma warning disable 0169
		static Delegate GetGetCheckNumberHandler ()
		{
			if (cb_getCheckNumber == null)
				cb_getCheckNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCheckNumber);
			return cb_getCheckNumber;
		}

		/// <summary>
		/// Same flow as n_GetAccountNumber: look up the managed peer, read the possibly overridden
		/// property and hand back a new Java string.
		/// </summary>
		static IntPtr n_GetCheckNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CheckNumber);
		}
#pragma warning restore 0169

		public virtual unsafe string CheckNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='getCheckNumber' and count(parameter)=0]"
			[Register ("getCheckNumber", "()Ljava/lang/String;", "GetGetCheckNumberHandler")]
			get {
				try {
					// Calls Java's getCheckNumber with no arguments; its string result is
					// converted and released on the next line.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCheckNumber.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy caching, for getIrdIndicator.
		/// </summary>
		static Delegate cb_getIrdIndicator;
#pragma warning disable 0169
		static Delegate GetGetIrdIndicatorHandler ()
		{
			if (cb_getIrdIndicator == null)
				cb_getIrdIndicator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIrdIndicator);
			return cb_getIrdIndicator;
		}

		/// <summary>
		/// Java-to-managed path for getIrdIndicator. The value is passed through as text unchanged.
		/// </summary>
		static IntPtr n_GetIrdIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IrdIndicator);
		}
#pragma warning restore 0169

		public virtual unsafe string IrdIndicator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='getIrdIndicator' and count(parameter)=0]"
			[Register ("getIrdIndicator", "()Ljava/lang/String;", "GetGetIrdIndicatorHandler")]
			get {
				try {
					// Same lookup-key format as the other getters; the name and signature must
					// match the Java method exactly.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIrdIndicator.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy caching, for getRoutingTransit.
		/// </summary>
		static Delegate cb_getRoutingTransit;
#pragma warning disable 0169
		static Delegate GetGetRoutingTransitHandler ()
		{
			if (cb_getRoutingTransit == null)
				cb_getRoutingTransit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoutingTransit);
			return cb_getRoutingTransit;
		}

		/// <summary>
		/// Java-to-managed path for getRoutingTransit. It is kept as a string, so leading zeros
		/// such as in "012345678" survive the round trip.
		/// </summary>
		static IntPtr n_GetRoutingTransit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RoutingTransit);
		}
#pragma warning restore 0169

		public virtual unsafe string RoutingTransit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='getRoutingTransit' and count(parameter)=0]"
			[Register ("getRoutingTransit", "()Ljava/lang/String;", "GetGetRoutingTransitHandler")]
			get {
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRoutingTransit.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy caching, for getTranCode.
		/// </summary>
		static Delegate cb_getTranCode;
#pragma warning disable 0169
		static Delegate GetGetTranCodeHandler ()
		{
			if (cb_getTranCode == null)
				cb_getTranCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTranCode);
			return cb_getTranCode;
		}

		/// <summary>
		/// Java-to-managed path for getTranCode, following the same steps as the other getters.
		/// </summary>
		static IntPtr n_GetTranCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TranCode);
		}
#pragma warning restore 0169

		public virtual unsafe string TranCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='getTranCode' and count(parameter)=0]"
			[Register ("getTranCode", "()Ljava/lang/String;", "GetGetTranCodeHandler")]
			get {
				try {
					// Reads TranCode from Java on each access, like the other getters.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTranCode.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the setAccountNumber callback. Its Func type takes three IntPtr
		/// inputs (environment, object, argument) and returns an IntPtr for the resulting Check.
		/// </summary>
		static Delegate cb_setAccountNumber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on SetAccountNumber. Unlike the getter
		/// handlers, the delegate type carries the extra argument.
		/// </summary>
		static Delegate GetSetAccountNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setAccountNumber_Ljava_lang_String_ == null)
				cb_setAccountNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAccountNumber_Ljava_lang_String_);
			return cb_setAccountNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when the managed object's SetAccountNumber must run, so a subclass
		/// override can intercept the set.
		/// </summary>
		static IntPtr n_SetAccountNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountNumber)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string is read with DoNotTransfer because Java still owns that
			// reference. The Check the override returns is turned into a new local reference for
			// Java; a null return reaches Java as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAccountNumber (JNIEnv.GetString (native_accountNumber, JniHandleOwnership.DoNotTransfer)));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='setAccountNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAccountNumber", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", "GetSetAccountNumber_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Documents.Check SetAccountNumber (string accountNumber)
		{
			// Makes a Java copy of the argument as a local reference. A null accountNumber yields
			// a zero handle, which Java sees as null.
			IntPtr native_accountNumber = JNIEnv.NewString (accountNumber);
			try {
				// One-slot argument array on the stack, matching the single String parameter in
				// the signature; this is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accountNumber);
				// A virtual call on the Java object, except when a managed subclass is involved,
				// as described at ThresholdClass.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAccountNumber.(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", this, __args);
				// GetObject finds or creates the managed peer for the returned Check and takes
				// over the local reference. If Java returns the same object, the existing peer
				// comes back, so check.SetAccountNumber(a).SetAmount(b) acts on one instance.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the argument's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_accountNumber);
			}
		}

		/// <summary>
		/// Same lazy caching, for setAmount.
		/// </summary>
		static Delegate cb_setAmount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setAmount_Ljava_lang_String_ == null)
				cb_setAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAmount_Ljava_lang_String_);
			return cb_setAmount_Ljava_lang_String_;
		}

		static IntPtr n_SetAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amount)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversions as the account-number callback: the borrowed argument is read, and
			// the returned Check becomes a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAmount (JNIEnv.GetString (native_amount, JniHandleOwnership.DoNotTransfer)));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='setAmount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAmount", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", "GetSetAmount_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Documents.Check SetAmount (string amount)
		{
			// The amount goes to Java as text; "12.50" and "12.5" stay distinct values here.
			IntPtr native_amount = JNIEnv.NewString (amount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_amount);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAmount.(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument's local reference whether or not the Java setter
				// succeeded.
				JNIEnv.DeleteLocalRef (native_amount);
			}
		}

		/// <summary>
		/// Same lazy caching, for setCheckNumber.
		/// </summary>
		static Delegate cb_setCheckNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCheckNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setCheckNumber_Ljava_lang_String_ == null)
				cb_setCheckNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCheckNumber_Ljava_lang_String_);
			return cb_setCheckNumber_Ljava_lang_String_;
		}

		static IntPtr n_SetCheckNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_checkNumber)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed path for setCheckNumber; the returned Check, possibly null, is
			// handed back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCheckNumber (JNIEnv.GetString (native_checkNumber, JniHandleOwnership.DoNotTransfer)));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='setCheckNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCheckNumber", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", "GetSetCheckNumber_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Documents.Check SetCheckNumber (string checkNumber)
		{
			// Java copy of the check number, released in the finally block below.
			IntPtr native_checkNumber = JNIEnv.NewString (checkNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_checkNumber);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCheckNumber.(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_checkNumber);
			}
		}

		/// <summary>
		/// Same lazy caching, for setIrdIndicator.
		/// </summary>
		static Delegate cb_setIrdIndicator_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIrdIndicator_Ljava_lang_String_Handler ()
		{
			if (cb_setIrdIndicator_Ljava_lang_String_ == null)
				cb_setIrdIndicator_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIrdIndicator_Ljava_lang_String_);
			return cb_setIrdIndicator_Ljava_lang_String_;
		}

		static IntPtr n_SetIrdIndicator_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_irdIndicator)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed path for setIrdIndicator, with the same ownership rules as the other
			// setter callbacks.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIrdIndicator (JNIEnv.GetString (native_irdIndicator, JniHandleOwnership.DoNotTransfer)));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='setIrdIndicator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setIrdIndicator", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", "GetSetIrdIndicator_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Documents.Check SetIrdIndicator (string irdIndicator)
		{
			// Java copy of the argument, or a zero handle for null, released in the finally block
			// below.
			IntPtr native_irdIndicator = JNIEnv.NewString (irdIndicator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_irdIndicator);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setIrdIndicator.(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_irdIndicator);
			}
		}

		/// <summary>
		/// Same lazy caching, for setRoutingTransit.
		/// </summary>
		static Delegate cb_setRoutingTransit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRoutingTransit_Ljava_lang_String_Handler ()
		{
			if (cb_setRoutingTransit_Ljava_lang_String_ == null)
				cb_setRoutingTransit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRoutingTransit_Ljava_lang_String_);
			return cb_setRoutingTransit_Ljava_lang_String_;
		}

		static IntPtr n_SetRoutingTransit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_routingTransit)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed path for setRoutingTransit; the string argument is borrowed, not
			// owned.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRoutingTransit (JNIEnv.GetString (native_routingTransit, JniHandleOwnership.DoNotTransfer)));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='setRoutingTransit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRoutingTransit", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", "GetSetRoutingTransit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Documents.Check SetRoutingTransit (string routingTransit)
		{
			// Passed to Java as text, so leading zeros are preserved.
			IntPtr native_routingTransit = JNIEnv.NewString (routingTransit);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_routingTransit);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRoutingTransit.(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_routingTransit);
			}
		}

		/// <summary>
		/// Same lazy caching, for setTranCode.
		/// </summary>
		static Delegate cb_setTranCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTranCode_Ljava_lang_String_Handler ()
		{
			if (cb_setTranCode_Ljava_lang_String_ == null)
				cb_setTranCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTranCode_Ljava_lang_String_);
			return cb_setTranCode_Ljava_lang_String_;
		}

		static IntPtr n_SetTranCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tranCode)
		{
			global::Com.Brivomex.Pelvelix.Documents.Check __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed path for setTranCode, following the same steps as the other setter
			// callbacks.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTranCode (JNIEnv.GetString (native_tranCode, JniHandleOwnership.DoNotTransfer)));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.documents']/class[@name='Check']/method[@name='setTranCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTranCode", "(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", "GetSetTranCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Pelvelix.Documents.Check SetTranCode (string tranCode)
		{
			// Java copy of the argument; the setter returns the Check from Java, allowing
			// chaining.
			IntPtr native_tranCode = JNIEnv.NewString (tranCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tranCode);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTranCode.(Ljava/lang/String;)Lcom/brivomex/pelvelix/documents/Check;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Documents.Check> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument's local reference on every path, including exceptions.
				JNIEnv.DeleteLocalRef (native_tranCode);
			}
		}

		/// <summary>
		/// Shared by every instance and by all the calls above. The JNI class name must match the
		/// one in the Register attribute on the class, or lookups would target a different Java
		/// class. As a static readonly initializer, it is set before any member of Check uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/documents/Check", typeof (Check));
	}
}
