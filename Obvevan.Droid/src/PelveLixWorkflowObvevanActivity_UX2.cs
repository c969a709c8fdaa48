using System.IO;
using Android.App;
using Android.Content;
using Android.OS;

namespace Obvevan.Droid
{
    /// <summary>
    /// Plain stand-in of the PelveLix document-capture workflow (the SDK has no Java side here): the
    /// photo is the stand-in device camera's image (STANDIN_DEVICE_CAMERA_IMAGE), handed back as the
    /// SDK's picture extra; without a camera image the capture is cancelled.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PelveLixWorkflowObvevanActivity_UX2 : Activity
    {
        public const string PictureData = "com.brivomex.pelvelix.PICTURE";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var image = Android.StandIn.Device.CameraImage;
            if (string.IsNullOrEmpty(image) || !File.Exists(image))
            {
                SetResult(Result.Canceled);
            }
            else
            {
                var data = new Intent();
                data.PutExtra(PictureData, File.ReadAllBytes(image));
                SetResult(Result.Ok, data);
            }
            Finish();
        }
    }
}
