// Stands in for Java.Interop's value types (references, arguments) and IJavaPeerable: plain stand-in.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public enum JniObjectReferenceType
	{
		Invalid,
		Local,
		Global,
		WeakGlobal,
	}

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { j = value ? 1 : 0; }
		public JniArgumentValue (sbyte value) : this () { j = value; }
		public JniArgumentValue (char value) : this () { j = value; }
		public JniArgumentValue (short value) : this () { j = value; }
		public JniArgumentValue (int value) : this () { j = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		/// <summary>
		/// A float is widened into the shared double slot here, while Java.Interop stores it in a
		/// four-byte float field, so the argument's bits differ.
		/// </summary>
		public JniArgumentValue (float value) : this () { d = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		public long Int64 => j;
		public double Double => d;
		public IntPtr Reference => l;
	}
}
