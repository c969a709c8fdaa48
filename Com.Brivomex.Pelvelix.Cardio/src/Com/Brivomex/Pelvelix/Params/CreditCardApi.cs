/*
 * Mirrors the string keys of the Java class com/brivomex/pelvelix/params/CreditCardApi as C#
 * constants, plus the usual peer members for creating or wrapping an instance. Because they are
 * const, each key is copied into calling assemblies at compile time and read without any JNI call.
 * A changed value on the Java side therefore reaches callers only once they are recompiled. The
 * first seven keys use short snake_case values such as "cc_number". The last four equal their own
 * names, for example "CreditCardRequireCVV".
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/CreditCardApi", DoNotGenerateAcw=true)]
	public partial class CreditCardApi : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CREDIT_CARD_CVV']"
		[Register ("CREDIT_CARD_CVV")]
		public const string CreditCardCvv = (string) "cc_cvv";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CREDIT_CARD_EXPIRY_MONTH']"
		[Register ("CREDIT_CARD_EXPIRY_MONTH")]
		public const string CreditCardExpiryMonth = (string) "cc_expiry_month";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CREDIT_CARD_EXPIRY_YEAR']"
		[Register ("CREDIT_CARD_EXPIRY_YEAR")]
		public const string CreditCardExpiryYear = (string) "cc_expiry_year";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CREDIT_CARD_FORMATTED_NUMBER']"
		[Register ("CREDIT_CARD_FORMATTED_NUMBER")]
		public const string CreditCardFormattedNumber = (string) "cc_formatted_number";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CREDIT_CARD_NUMBER']"
		[Register ("CREDIT_CARD_NUMBER")]
		public const string CreditCardNumber = (string) "cc_number";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CREDIT_CARD_REDACTED_NUMBER']"
		[Register ("CREDIT_CARD_REDACTED_NUMBER")]
		public const string CreditCardRedactedNumber = (string) "cc_redacted_number";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CREDIT_CARD_TYPE']"
		[Register ("CREDIT_CARD_TYPE")]
		public const string CreditCardType = (string) "cc_type";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CreditCardGuideColor']"
		[Register ("CreditCardGuideColor")]
		public const string CreditCardGuideColor = (string) "CreditCardGuideColor";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CreditCardRequireCVV']"
		[Register ("CreditCardRequireCVV")]
		public const string CreditCardRequireCVV = (string) "CreditCardRequireCVV";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CreditCardRequireExpiry']"
		[Register ("CreditCardRequireExpiry")]
		public const string CreditCardRequireExpiry = (string) "CreditCardRequireExpiry";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/field[@name='CreditCardSuppressConfirmScreen']"
		[Register ("CreditCardSuppressConfirmScreen")]
		public const string CreditCardSuppressConfirmScreen = (string) "CreditCardSuppressConfirmScreen";

		/// <summary>
		/// JNI class handle taken from _members. It needs no instance, so static or reflective
		/// access to the Java class can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so instance calls that resolve through the base type use this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that marks the boundary between wrapper and managed subclass for dispatch
		/// decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass. An instance whose runtime type differs from this is treated
		/// as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java CreditCardApi object has to appear in managed code. transfer
		/// decides ownership of javaReference.
		/// </summary>
		protected CreditCardApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='CreditCardApi']/constructor[@name='CreditCardApi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CreditCardApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example after activation
			// from the Java side.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Begins construction through the "()V" signature for the Java type registered for
				// GetType().
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the handle before construction finishes, and the peer takes over the
				// local reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes running the Java constructor on the object just attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static table keyed by the JNI class name, which every JNI lookup in this class relies
		/// on.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/CreditCardApi", typeof (CreditCardApi));
	}
}
