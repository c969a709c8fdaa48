// Stands in for ZXing.Net.Mobile.Forms.ZXingScannerView. Plain stand-in of the camera view:
// when it scans and analyses, it decodes the device's camera frame (see CameraFrame) and
// reports a found code through OnScanResult.
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false, propertyChanged: (b, o, n) => ((ZXingScannerView)b).TryScan());

        public static readonly BindableProperty IsAnalyzingProperty =
            BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), true, propertyChanged: (b, o, n) => ((ZXingScannerView)b).TryScan());

        public delegate void ScanResultDelegate(Result result);

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool IsAnalyzing
        {
            get => (bool)GetValue(IsAnalyzingProperty);
            set => SetValue(IsAnalyzingProperty, value);
        }

        private void TryScan()
        {
            if (!IsScanning || !IsAnalyzing)
            {
                return;
            }
            var result = CameraFrame.Decode();
            if (result != null)
            {
                OnScanResult?.Invoke(result);
            }
        }
    }
}
