using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Xamarin.Forms;

namespace Obvevan.Droid
{
    /// <summary>
    /// The identity-document photos that LormenixService asks PelveLix for: an ID card's front is
    /// followed by its back, then the photos go to the Forms app through TriggerLormenixEvent.
    /// </summary>
    public static class MainActivity
    {
        public const int CaptureRequestCode = 3;

        public static List<string> EncodedImages = new List<string>();

        public static LormenixDocumentType DocumentType;

        public static void OnCaptureResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode != CaptureRequestCode || resultCode != Result.Ok)
            {
                return;
            }

            EncodedImages.Add(Convert.ToBase64String(data.GetByteArrayExtra(PelveLixWorkflowObvevanActivity_UX2.PictureData)));
            if (DocumentType == LormenixDocumentType.IDCardFront)
            {
                // Asked for once the caller is back on top: a result comes in before it resumes, and
                // the finishing capture activity, still the current one, would get the back's photo.
                Device.BeginInvokeOnMainThread(() => DependencyService.Get<ILormenixService>().CaptureImage(LormenixDocumentType.IDCardBack));
                return;
            }

            DataModels.Instance.EncodedImages = EncodedImages;
            DataModels.Instance.TriggerLormenixEvent++;
        }
    }
}
