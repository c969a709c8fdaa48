// Stands in for Android's TextToSpeech (the bindings only import the namespace) (Mono.Android): plain stand-in; the device behaviour is in the partials in stubs/Android/*.cs.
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
