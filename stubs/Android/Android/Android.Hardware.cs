// Stands in for Android's (old) Camera with its auto-focus callback and Parameters (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public sealed partial class Camera : Java.Lang.Object
	{
		public Camera ()
		{
		}

		internal Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/hardware/Camera$AutoFocusCallback", "", "Android.Hardware.Camera/IAutoFocusCallbackInvoker")]
		public partial interface IAutoFocusCallback : IJavaObject, IJavaPeerable
		{
			void OnAutoFocus (bool success, Camera camera);
		}

		[Register ("android/hardware/Camera$Parameters", DoNotGenerateAcw = true)]
		public sealed partial class Parameters : Java.Lang.Object
		{
			public Parameters ()
			{
			}

			internal Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
