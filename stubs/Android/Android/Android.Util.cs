// Stands in for Android's IAttributeSet (Mono.Android): plain stand-in, no device behind it.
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
