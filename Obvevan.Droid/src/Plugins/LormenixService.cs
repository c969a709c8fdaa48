/*
 * Starts the PelveLix capture activity for one identity document side and records on MainActivity
 * which document type the result belongs to. Settings travel as a JSON string in an intent extra,
 * and the activity is started for a result with request code 3.
 */
using Android.Content;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Org.Json;
using Plugin.CurrentActivity;
using System;

namespace Obvevan.Droid.Plugins
{
    public class LormenixService : ILormenixService
    {
        public void CaptureImage(Enum lormenixDocumentType)
        {
        }

        public void CaptureImage(LormenixDocumentType lormenixDocumentType)
        {
            JSONObject settings = new JSONObject();

            // Front and passport start a fresh MainActivity.EncodedImages list; the back leaves it
            // as is, so images held since the front capture remain. Other enum values set no
            // document type key.
            switch (lormenixDocumentType)
            {

                case LormenixDocumentType.IDCardFront:
                    MainActivity.EncodedImages = new System.Collections.Generic.List<string>();
                    settings.Put("PelveLixDocumentType", "ID_CARD_FRONT");
                    break;


                case LormenixDocumentType.IDCardBack:
                    settings.Put("PelveLixDocumentType", "ID_CARD_BACK");
                    break;


                case LormenixDocumentType.Passport:
                    MainActivity.EncodedImages = new System.Collections.Generic.List<string>();
                    settings.Put("PelveLixDocumentType", "PASSPORT");
                    break;

            }
            if (lormenixDocumentType == LormenixDocumentType.IDCardFront)
            {
                settings.Put("config.geo", 1);
            }

            settings.Put("PelveLixAllowScreenshots", 1);
            settings.Put("PelveLixOrientation", 1);
            settings.Put("PelveLixTrackGlare", 1);
            settings.Put("PelveLixFocusMode", 3);

            var intent = new Intent(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, typeof(PelveLixWorkflowObvevanActivity_UX2));
            intent.PutExtra("pelvelix.brivomex.com.JobSettings", settings.ToString());
            // Set before the activity starts, so it is already in place when the result comes
            // back.
            MainActivity.DocumentType = lormenixDocumentType;
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.StartActivityForResult(intent, 3);
        }

    }
}
