/*
 * Wraps the Java TiffHeader with read and write access to its three int fields, a constructor that
 * builds the Java object from byte order, version and first-IFD offset, and getElementDescription.
 * Java can route that method back to a managed override through a native callback that is created
 * lazily.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Apache.Sanselan.Formats.Tiff {
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffHeader", DoNotGenerateAcw=true)]
	public class TiffHeader : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {

		[global::Android.Runtime.Register ("byteOrder")]
		public int ByteOrder {
			get {
				const string __id = "byteOrder.I";
			// Every get and set goes straight to the Java field through JNI with no managed copy,
			// so a change made on either side is seen at once.
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
			}
			set {
				const string __id = "byteOrder.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("offsetToFirstIFD")]
		public int OffsetToFirstIFD {
			get {
				const string __id = "offsetToFirstIFD.I";
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
			}
			set {
				const string __id = "offsetToFirstIFD.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("tiffVersion")]
		public int TiffVersion {
			get {
				const string __id = "tiffVersion.I";
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
			}
			set {
				const string __id = "tiffVersion.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and managed subclasses can also use it; transfer
		/// decides whether this wrapper owns that reference.
		/// </summary>
		protected TiffHeader (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(III)V", "")]
		public unsafe TiffHeader (int byteOrder, int tiffVersion, int offsetToFirstIFD) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(III)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments follow the (III)V signature order, not the property order: byteOrder,
				// tiffVersion, then offsetToFirstIFD.
				__args [0] = new JniArgumentValue (byteOrder);
				__args [1] = new JniArgumentValue (tiffVersion);
				__args [2] = new JniArgumentValue (offsetToFirstIFD);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, built on the first request and reused for every later
		/// registration.
		/// </summary>
		static  Delegate cb_getElementDescription_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute below. The runtime calls it to get the
		/// native entry point when a managed subclass overrides GetElementDescription.
		/// </summary>
		static  Delegate GetGetElementDescription_ZHandler ()
		{
			if (cb_getElementDescription_Z == null)
				cb_getElementDescription_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetElementDescription_Z);
			return cb_getElementDescription_Z;
		}

		static  IntPtr n_GetElementDescription_Z (IntPtr jnienv, IntPtr native__this, bool verbose)
		{
			// The Java caller owns native__this, so DoNotTransfer finds the managed peer without
			// taking that reference. The virtual call then runs any managed override, and
			// NewString hands the result back as a new Java string.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.GetElementDescription (verbose));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getElementDescription", "(Z)Ljava/lang/String;", "GetGetElementDescription_ZHandler")]
		public override unsafe string GetElementDescription (bool verbose)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (verbose);
				// Virtual dispatch lets the Java runtime pick a subclass override, including one
				// reached through the callback above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getElementDescription.(Z)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/sanselan/formats/tiff/TiffHeader", typeof (TiffHeader));
	}
}
#pragma warning restore 1591
