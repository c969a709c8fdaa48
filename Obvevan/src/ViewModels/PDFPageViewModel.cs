/*
 * Shows the PDF that the backend produces for the current session, fetched once in the background
 * when the view model is constructed. The request comes from
 * WelcomeScreenViewModel.SetSaveAndSendRequest and the token from DataModels.Instance. The
 * returned ServiceResponse replaces the response field, which DisplayPDF reads later. DisplayPDF
 * checks storage permission and asks for it if needed, then saves and opens the file on iOS or
 * writes it under a fixed name elsewhere. GoBackToMainScreen deletes the stored PDF, clears the
 * shared session data and navigates modally to MainPage, while the shutdown and cancel commands
 * toggle the popup flags.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;

using Obvevan.Model;
using Obvevan.Interfaces;
using Obvevan.Enums;
using Obvevan.Constants;
using Obvevan.Model.SaveAndSendDataModel;

using ZXing.Net.Mobile.Forms;
using ZXing.Common;

namespace Obvevan.ViewModels
{
    internal class PDFPageViewModel : BaseViewModel, INavigationAware
    {
        #region Fields

        protected INavigationService navigationServ;
        protected IApiCallService apiCallServ;
        protected IDisplayMessageService dispMsgServ;

        /// <summary>
        /// Given an initial instance here, then replaced in the constructor by the request from
        /// WelcomeScreenViewModel.
        /// </summary>
        private Model.SaveAndSendDataModel.SaveAndSendDataRequest saveAndSendRequset = new Model.SaveAndSendDataModel.SaveAndSendDataRequest();
        /// <summary>
        /// Starts as a new instance, and the background request replaces it only if the call
        /// completes without throwing. DisplayPDF reads whatever Result this field holds when it
        /// runs.
        /// </summary>
        private ServiceResponse<byte[]> response = new ServiceResponse<byte[]>();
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

        private bool isQRpopup;
        /// <summary>
        /// Flag to use to display the QRpopup
        /// </summary>
        public bool QRPopup
        {
            get
            {
                return isQRpopup;
            }
            set
            {
                SetProperty(ref isQRpopup, value);
            }
        }

        /// <summary>
        /// Set together with QRPopup by OpenShutDownPopup and GoBack, so the overlay and the popup
        /// appear and disappear together.
        /// </summary>
        private bool showOverlay;
        public bool ShowOverlay
        {
            get
            {
                return showOverlay;
            }
            set
            {
                SetProperty(ref showOverlay, value);
            }
        }

        private bool pdfErrorPopup;

        public bool PdfErrorPopup
        {
            get { return pdfErrorPopup; }
            set { SetProperty(ref pdfErrorPopup, value); }
        }

        #endregion

        #region Command

        public DelegateCommand CancelPopUp { get; set; }
        public DelegateCommand NavigateToMainScreen { get; set; }


        public DelegateCommand ShutDownCommand { get; set; }
        #endregion

        /// <summary>
        ///Ctor
        /// </summary>
        public PDFPageViewModel(INavigationService navigationService, IApiCallService apiCallService, IDisplayMessageService dispMsgService)
        {
            navigationServ = navigationService;
            apiCallServ = apiCallService;
            dispMsgServ = dispMsgService;

            DisplayPDFCommand = new DelegateCommand(DisplayPDF);
            SharePDFCommand = new DelegateCommand(SharePDF);
            CancelPopUp = new DelegateCommand(GoBack);
            NavigateToMainScreen = new DelegateCommand(GoBackToMainScreen);
            ShutDownCommand = new DelegateCommand(OpenShutDownPopup);

            var welcomeVm = new WelcomeScreenViewModel();
            saveAndSendRequset = welcomeVm.SetSaveAndSendRequest();
            // Runs in the background, so the page is created without waiting for the PDF request;
            // the request is built from the session data gathered on the welcome screen.
            Task.Run(async () => { try { var result = await apiCallServ.GetPdfByteArray(saveAndSendRequset, DataModels.Instance.TokenModel.AccessToken); response = result; } catch (Exception) { } });

        }

        #region Async

        /// <summary>
        /// Displays the upload document PDF.
        /// </summary>
        public async void DisplayPDF()
        {
            IPDFService pdfService = DependencyService.Get<IPDFService>();

            // Storage permission is requested only when the first check does not return Granted.
            // The new status is taken from the returned dictionary only if it has the Storage key;
            // otherwise the first status is kept.
            var permissionResult = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            if (permissionResult != PermissionStatus.Granted)
            {
                var permissionResults = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
                //Best practice to always check that the key exists
                if (permissionResults.ContainsKey(Permission.Storage))
                {
                    permissionResult = permissionResults[Permission.Storage];
                }
            }

            
            // When permission is still not granted, the method ends without saving or showing
            // anything and without a message.
            if (permissionResult == PermissionStatus.Granted)
            {
                if (Device.RuntimePlatform == "iOS")
                {
                    // Uses the bytes from the constructor's background request. The saved path
                    // goes to WebViewURISource, which notifies bindings, and to FileName, which
                    // does not.
                    string path = pdfService.SavePDFfile(response.Result);

                    WebViewURISource = path;
                    FileName = path;

                    pdfService.OpenPdf(path);
                }
                else
                {
                    // On platforms other than iOS the bytes are written through the UI thread
                    // dispatcher, with the same file name on every call.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        pdfService.WriteAllBytes("Obvevan.pdf", response.Result);
                    });
                }
            }
        }

        public void SharePDF()
        {
            IPDFService pdfService = DependencyService.Get<IPDFService>();
        }

        #endregion

        #region Commands

        public async void GoBackToMainScreen()
        {
            IPDFService pdfService = DependencyService.Get<IPDFService>();

            // The check only reads the current permission and never asks for it. Without
            // permission the PDF is left in place, and navigation still goes ahead.
            var permissionResult = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            if (permissionResult == PermissionStatus.Granted)
            {
                pdfService.DeletePdf();
            }

            // Shared session data in DataModels.Instance is cleared before the modal navigation to
            // MainPage starts.
            DataModels.Instance.Clear();
            await navigationServ.NavigateAsync("MainPage", null, useModalNavigation: true, animated: true);
        }

        public void GoBack()
        {
            QRPopup = false;
            ShowOverlay = false;
            QRPopup = false;

        }

        /// <summary>
        /// Raises both flags to show the shutdown popup and its overlay; GoBack, bound to
        /// CancelPopUp, lowers them again.
        /// </summary>
        private void OpenShutDownPopup()
        {
            QRPopup = true;
            ShowOverlay = true;
        }

        #endregion
    }
}
