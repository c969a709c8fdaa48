// Stands in for Android's Uri (Mono.Android): plain stand-in, no device behind it.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		public Uri ()
		{
		}

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
