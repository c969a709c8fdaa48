/*
 * Shows a closing view with the provider logo taken from the shared DataModels bytes. It copies
 * the origin URL out before clearing that shared data. When the button is tapped, it opens that
 * URL and then returns to the overview through the bound view model.
 */
using Obvevan.Model;
using Obvevan.ViewModels;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FinishedScreen : ContentView
    {
        public string OriginURL { get; set; }
        public FinishedScreen()
        {
            InitializeComponent();

            LoadProviderLogoImage();

            // Copied into the view before the shared instance is cleared below, so the button
            // handler keeps the URL.
            OriginURL = DataModels.Instance.QRCode.OriginURL;

            DataModels.Instance.Clear();
        }

        private void LoadProviderLogoImage()
        {
            try
            {
                // A null or zero-length array leaves the image source unset.
                if(DataModels.Instance.ProviderLogoByteArray != null && DataModels.Instance.ProviderLogoByteArray.Length != 0)
                {
                    var imageStream = new MemoryStream(DataModels.Instance.ProviderLogoByteArray);
                    FinishedScreenImage.Source = ImageSource.FromStream(() => imageStream);
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        private async void RedirectButton_Clicked(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(OriginURL));
            // The overview redirect follows two seconds after the URL is opened; nothing more
            // happens if BindingContext is not a FinishedScreenViewModel.
            await Task.Delay(2000);
            var viewModel = BindingContext as FinishedScreenViewModel;
            if (viewModel != null)
            {
                viewModel.RedirectToOverview();
            }
        }
    }
}
