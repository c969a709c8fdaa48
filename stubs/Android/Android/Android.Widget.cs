// Stands in for Android's TextView, Button, CompoundButton and RelativeLayout (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : Android.Views.View
	{
		/// <summary>
		/// Android's TextView has no parameterless constructor, since each one takes a Context;
		/// this one exists only here and makes no Java object.
		/// </summary>
		public TextView ()
		{
		}

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		public Button ()
		{
		}

		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		public CompoundButton ()
		{
		}

		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/widget/CompoundButton$OnCheckedChangeListener", "", "Android.Widget.CompoundButton/IOnCheckedChangeListenerInvoker")]
		public partial interface IOnCheckedChangeListener : IJavaObject, IJavaPeerable
		{
			void OnCheckedChanged (CompoundButton buttonView, bool isChecked);
		}
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : Android.Views.ViewGroup
	{
		public RelativeLayout ()
		{
		}

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
