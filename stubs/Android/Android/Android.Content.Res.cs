// Stands in for Android's Resources (the bindings only import the namespace) (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		public Resources ()
		{
		}

		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
