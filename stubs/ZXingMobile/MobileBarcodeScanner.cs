// Stands in for ZXing.Mobile.MobileBarcodeScanner. Plain stand-in of the full-screen camera
// scanner: Scan() decodes the device's camera frame (see CameraFrame); null means cancelled.
using System.Threading.Tasks;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        public bool UseCustomOverlay { get; set; }

        public string CancelButtonText { get; set; }

        public string FlashButtonText { get; set; }

        public string BottomText { get; set; }

        public void AutoFocus()
        {
        }

        public void Torch(bool on)
        {
        }

        public Task<Result> Scan()
        {
            return Task.Run(() => CameraFrame.Decode());
        }
    }
}
