// Stands in for Mono.Android's Java.Util.Concurrent types that the bindings name: plain stand-in.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
	public partial interface IExecutorService : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public partial class AtomicBoolean : Java.Lang.Object
	{
		/// <summary>
		/// Unlike Mono.Android's AtomicBoolean, this stub has no public constructors.
		/// </summary>
		protected AtomicBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
