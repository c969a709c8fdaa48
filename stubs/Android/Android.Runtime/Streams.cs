// Stands in for Mono.Android's stream marshalling (System.IO.Stream <-> java.io streams): plain
// stand-in, a handle gives back the stream it was made from.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
	public partial class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => value == null ? IntPtr.Zero : JniHandles.New ("java/io/InputStream", value);
	}

	public partial class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => value == null ? IntPtr.Zero : JniHandles.New ("java/io/OutputStream", value);
	}

	public partial class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.ValueOf (handle) as Stream;
	}

	public partial class OutputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.ValueOf (handle) as Stream;
	}
}
