/*
 * Shows a full-screen page with no navigation bar or back button, reveals a PDF content element
 * only on iOS, and ignores the hardware back button.
 */
using Obvevan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PDFPage : ContentPage
    {
        public PDFPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationPage.SetHasBackButton(this, false);
            InitializeComponent();

            if (Device.RuntimePlatform == Device.iOS)
            {
                iOSPDFContent.IsVisible = true;
            }

        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the page is not popped.
            return true;
        }
    }
}
