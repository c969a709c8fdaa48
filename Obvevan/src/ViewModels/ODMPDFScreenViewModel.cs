/*
 * Downloads a PDF from a fixed web address when DisplayPDFCommand runs and passes the bytes to the
 * platform IPDFService resolved through DependencyService. On iOS the bytes are saved, the
 * returned path is stored in WebViewURISource and FileName, and the file is opened. On every other
 * platform the bytes are written under a fixed file name on the UI thread.
 */
using System;
using System.Threading.Tasks;

using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using Plugin.Permissions;
using Xamarin.Forms;

using Obvevan.Model;
using Obvevan.Interfaces;
using Obvevan.Enums;

using ZXing.Net.Mobile.Forms;
using ZXing.Common;

namespace Obvevan.ViewModels
{
    public class ODMPDFScreenViewModel : BaseViewModel
    {
        #region Fields

        protected INavigationService navigationServ;
        protected IApiCallService apiCallServ;
        protected IDisplayMessageService dispMsgServ;
        
        #endregion

        #region Properties
        /// <summary>
        /// Command to use on release button press
        /// </summary>
        public DelegateCommand DisplayPDFCommand { get; set; }
         public DelegateCommand SharePDFCommand { get; set; }

        public string FileName { get; set; }

        private string webViewURISource;
        public string WebViewURISource
        {
            get
            {
                return webViewURISource;
            }
            set
            {
                SetProperty(ref webViewURISource, value);
                OnPropertyChanged("WebViewURISource");
            }
        }
        #endregion
        /// <summary>
        ///Ctor
        /// </summary>
        public ODMPDFScreenViewModel(INavigationService navigationService, IApiCallService apiCallService, IDisplayMessageService dispMsgService)
        {
            navigationServ = navigationService;
            apiCallServ = apiCallService;
            dispMsgServ = dispMsgService;

            DisplayPDFCommand = new DelegateCommand(DisplayPDF);
            SharePDFCommand = new DelegateCommand(SharePDF);
        }

        /// <summary>
        /// Declared async void so DelegateCommand can invoke it directly; the command does not
        /// await it.
        /// </summary>
        public async void DisplayPDF()
        {

            IPDFService pdfService = DependencyService.Get<IPDFService>();

            string value = "https://file-examples.com/wp-content/uploads/2017/10/file-sample_150kB.pdf";
            byte[] pdfBytes = null;
            // Awaits the download without blocking the calling thread; if it throws, nothing
            // further is done.
            try
            {
                pdfBytes = await apiCallServ.GetByteArrayAsync(value);
            }
            catch (Exception)
            {
                return;
            }

            // RuntimePlatform is compared with the literal "iOS", so every other platform, Android
            // included, takes the else branch.
            if (Device.RuntimePlatform == "iOS")
            {

                string path = pdfService.SavePDFfile(pdfBytes);

                // The saved path goes to WebViewURISource, which notifies bindings through
                // SetProperty, and to FileName, an auto-property that raises no notification.
                WebViewURISource = path;
                FileName = path;

                pdfService.OpenPdf(path);
            }
            else
            {
                // WriteAllBytes is run through the UI thread dispatcher, and each call uses the
                // same fixed file name.
                Device.BeginInvokeOnMainThread(() =>
                {
                    pdfService.WriteAllBytes("guide.pdf", pdfBytes);
                });
            }




        }

        public void SharePDF()
        {
            IPDFService pdfService = DependencyService.Get<IPDFService>();
        }
    }
}
