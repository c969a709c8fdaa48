// Stands in for Android's View, SurfaceView, ISurfaceHolder and ContextThemeWrapper (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : Android.Content.ContextWrapper
	{
		public ContextThemeWrapper ()
		{
		}

		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		/// <summary>
		/// Android's View has no parameterless constructor, since each one takes a Context; this
		/// one exists only in this stub and creates nothing on the Java side.
		/// </summary>
		public View ()
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public partial interface IOnClickListener : IJavaObject, IJavaPeerable
		{
			void OnClick (View v);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public partial class ViewGroup : View
	{
		public ViewGroup ()
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public partial class SurfaceView : View
	{
		public SurfaceView ()
		{
		}

		protected SurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/SurfaceHolder", "", "Android.Views.ISurfaceHolderInvoker")]
	public partial interface ISurfaceHolder : IJavaObject, IJavaPeerable
	{
	}
}
