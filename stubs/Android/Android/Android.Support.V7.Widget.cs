// Stands in for the AppCompat library's AppCompatTextView (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/AppCompatTextView", DoNotGenerateAcw = true)]
	public partial class AppCompatTextView : Android.Widget.TextView
	{
		public AppCompatTextView ()
		{
		}

		protected AppCompatTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
