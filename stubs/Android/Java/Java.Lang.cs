// Stands in for Mono.Android's Java.Lang (Object and the types the bindings name): plain stand-in, no
// JVM. Each object gets a handle in JniHandles; GetObject gives back the peer a handle belongs to.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			SetHandle (JniHandles.New (JNIEnv.GetJniName (GetType ()), null), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		/// <summary>
		/// This reference is built without a type, so its Type is always Invalid here, while
		/// Mono.Android reports the handle's reference kind, such as Global.
		/// </summary>
		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The transfer argument is ignored here and the handle is kept as given, while
		/// Mono.Android turns it into a global reference and, for TransferLocalRef, deletes the
		/// local one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JniHandles.Set (value, JniHandles.ClassNameOf (value) ?? JNIEnv.GetJniName (GetType ()), this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JniHandles.ValueOf (handle) is T peer)
				return peer;
			// An interface or abstract class is wrapped by its generated invoker.
			var type = typeof (T);
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			JniHandles.Remove (handle);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Object
	{
		public Number ()
		{
		}

		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Java.Lang.Ref
{
	[Register ("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
	public partial class WeakReference : Java.Lang.Object
	{
		protected WeakReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
