// Stands in for Android's Point, PointF, Rect, RectF and Paint (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object
	{
		/// <summary>
		/// Creates no Java object, unlike Mono.Android, whose parameterless constructors for these
		/// graphics classes make the Java instance and bind its handle.
		/// </summary>
		public Point ()
		{
		}

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public partial class PointF : Java.Lang.Object
	{
		public PointF ()
		{
		}

		protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object
	{
		public Rect ()
		{
		}

		internal Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public partial class RectF : Java.Lang.Object
	{
		public RectF ()
		{
		}

		protected RectF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object
	{
		public Paint ()
		{
		}

		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
