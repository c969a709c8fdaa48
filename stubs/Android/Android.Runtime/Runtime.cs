// Stands in for Mono.Android's Android.Runtime basics (Register, handle ownership, peer members,
// IJavaObject, JNINativeWrapper): plain stand-in, no JVM.
using System;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper
	{
		// Java never calls back here, so the callback needs no exception wrapper.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
