/*
 * Wraps the ZXing scanner view so each scan result reaches bindings: the text goes to Text and is
 * then passed to TextChangedCommand.
 */
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace Obvevan.Controls
{
    /// <summary>
    /// A scanner view that puts the scanned text in Text and runs TextChangedCommand with it.
    /// </summary>
    public class ExtendedBarcodeScanner : ZXingScannerView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(ExtendedBarcodeScanner), null, BindingMode.TwoWay);

        public static readonly BindableProperty TextChangedCommandProperty =
            BindableProperty.Create(nameof(TextChangedCommand), typeof(ICommand), typeof(ExtendedBarcodeScanner));

        public ExtendedBarcodeScanner()
        {
            // Scan results are moved to the main thread before bindings and the command run, and
            // Text is set first so the binding holds the value when the command executes.
            OnScanResult += result => Device.BeginInvokeOnMainThread(() =>
            {
                Text = result.Text;
                TextChangedCommand?.Execute(result.Text);
            });
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ICommand TextChangedCommand
        {
            get { return (ICommand)GetValue(TextChangedCommandProperty); }
            set { SetValue(TextChangedCommandProperty, value); }
        }
    }
}
