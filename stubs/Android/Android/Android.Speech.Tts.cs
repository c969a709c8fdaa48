// Stands in for Android's TextToSpeech (the bindings only import the namespace) (Mono.Android): plain stand-in, no device behind it.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Speech.Tts
{
	[Register ("android/speech/tts/TextToSpeech", DoNotGenerateAcw = true)]
	public partial class TextToSpeech : Java.Lang.Object
	{
		public TextToSpeech ()
		{
		}

		protected TextToSpeech (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
