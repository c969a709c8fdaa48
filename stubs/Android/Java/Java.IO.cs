// Stands in for Mono.Android's Java.IO types that the bindings name: plain stand-in.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject, Java.Interop.IJavaPeerable
	{
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object
	{
		public InputStream ()
		{
		}

		protected InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract int Read ();
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object
	{
		public OutputStream ()
		{
		}

		protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract void Write (int oneByte);
	}

	[Register ("java/io/PrintWriter", DoNotGenerateAcw = true)]
	public partial class PrintWriter : Java.Lang.Object
	{
		protected PrintWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/io/RandomAccessFile", DoNotGenerateAcw = true)]
	public partial class RandomAccessFile : Java.Lang.Object
	{
		protected RandomAccessFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
