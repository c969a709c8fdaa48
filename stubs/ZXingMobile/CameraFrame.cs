// Stands in for the device camera of ZXing.Net.Mobile. Plain stand-in: the frame is the image
// file that the stand-in Android device's camera sees (STANDIN_DEVICE_CAMERA_IMAGE); its decoding
// is in CameraFrame.Image.cs. No file: nothing was scanned.
using System.IO;

namespace ZXing.Mobile
{
    internal static partial class CameraFrame
    {
        public static Result Decode()
        {
            var path = Android.StandIn.Device.CameraImage;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }
            return Decode(File.ReadAllBytes(path));
        }
    }
}
