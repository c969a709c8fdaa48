/*
 * Code-behind for a XAML page that loads its layout and hands back-button presses to its view
 * model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Obvevan.ViewModels;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QRCodeScanningPage : ContentPage
    {
        public QRCodeScanningPage()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            // A true result cancels back navigation; if the binding context is another type, the
            // default handling runs.
            return (this.BindingContext as QRCodeScanningPageViewModel)?.OnBackButtonPressed() ?? base.OnBackButtonPressed();
        }
    }
}
