// Stands in for the Support V4 library's Fragment and FragmentManager (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment ()
		{
		}

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		public FragmentManager ()
		{
		}

		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
