// Stands in for Android's Activity (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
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
