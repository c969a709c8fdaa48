// Stands in for Android's Activity (Mono.Android): plain stand-in, no device behind it.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Views.ContextThemeWrapper
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
