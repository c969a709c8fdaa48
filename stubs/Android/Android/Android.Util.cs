// Stands in for Android's IAttributeSet (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject, IJavaPeerable
	{
	}
}
