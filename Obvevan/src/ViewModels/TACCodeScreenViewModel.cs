/*
 * Drives the code word screen, where the user either types a code word and connects or scans a QR
 * code, and both can lead to GetObvevanSessionData, which fetches a token and a session through
 * CommonHelper and then opens CollectionScreen or shows an error popup. On iOS, scanning is handed
 * to QRCodeScanningPage instead of being done here. State is shared through the DataModels
 * singleton: ErrorType carries failures between steps and must be cleared before a retry, while
 * QRCode and FingerprintRequest carry the scanned code and the code word. ShowOverlay and TACPopup
 * cover the screen while a request runs, and the back button is ignored while the overlay shows.
 */
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Themes;
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing;
using ZXing.Mobile;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace Obvevan.ViewModels
{
    public class TACCodeScreenViewModel : BaseViewModel
    {
        protected INavigationService navigationServ;
        protected IApiCallService apiCallServ;
        protected IDisplayMessageService dispMsgServ;

        private string obvevanLogo;
        private bool showOverlay;
        protected bool isTacPopup;
        private string qrTitle = string.Empty;
        private string qrContent = string.Empty;
        /// <summary>
        /// Access token cached after the first successful fetch. While it is non-empty,
        /// GetObvevanSessionData skips both the token and the session request. The retry command
        /// clears it for errors other than QR code ones.
        /// </summary>
        private string token = string.Empty;
        private string tacCode = string.Empty;
        protected bool tacError;
        private string tacErrorMsg = string.Empty;
        protected bool isTacErrorMsg;

        private ProviderProperties providerProperties;

        public DelegateCommand ConnectCommand { get; set; }
        public DelegateCommand TACTryAgainCommand { get; set; }
        public DelegateCommand ScanQRCodeCommand { get; set; }
        public DelegateCommand BackBtnCommand { get; set; }

        public string ObvevanLogo
        {
            get { return obvevanLogo; }
            set
            {
                SetProperty(ref obvevanLogo, value);
            }
        }
        public bool ShowOverlay
        {
            get { return showOverlay; }
            set
            {
                SetProperty(ref showOverlay, value);
            }
        }
        public bool TACPopup
        {
            get { return isTacPopup; }
            set
            {
                SetProperty(ref isTacPopup, value);
            }
        }

        public string QRTitle
        {
            get { return qrTitle; }
            set
            {
                SetProperty(ref qrTitle, value);
            }
        }
        public string QRContent
        {
            get { return qrContent; }
            set
            {
                SetProperty(ref qrContent, value);
            }
        }
        public bool TACError
        {
            get { return tacError; }
            set
            {
                SetProperty(ref tacError, value);
            }
        }
        public string TACCode
        {
            get { return tacCode; }
            set
            {
                SetProperty(ref tacCode, value);
            }
        }

        public bool IsTacErrorMsg
        {
            get { return isTacErrorMsg; }
            set
            {
                SetProperty(ref isTacErrorMsg, value);
            }
        }
        public string TACErrorMsg
        {
            get { return tacErrorMsg; }
            set
            {
                SetProperty(ref tacErrorMsg, value);
            }
        }
        public ProviderProperties ProviderProperties
        {
            get { return providerProperties; }
            set
            {
                SetProperty(ref providerProperties, value);
            }
        }


        public TACCodeScreenViewModel(INavigationService navigationService, IApiCallService apiCallService, IDisplayMessageService dispMsgService)
        {
            ObvevanLogo = Constant.Logo;
            navigationServ = navigationService;
            apiCallServ = apiCallService;
            dispMsgServ = dispMsgService;

            ConnectCommand = new DelegateCommand(ExecuteConnectCommand);
            TACTryAgainCommand = new DelegateCommand(ExecuteTACTryAgainCommand);
            ScanQRCodeCommand = new DelegateCommand(ExecuteScanQRCodeCommand);
            BackBtnCommand = new DelegateCommand(ExecuteBackBtnCommand);

            // Read once at construction, so if DataModels later holds a different instance, this
            // property keeps the old one.
            ProviderProperties = DataModels.Instance.ProviderProperties;
            // calculating : time taken to load tac code screen
            int DurationTaken = Convert.ToInt32(DateTime.Now.Subtract(DataModels.Instance.DurationStartTime).TotalSeconds);
            // Convert.ToInt32 rounds the seconds to the nearest integer, with halves going to
            // even, so 2.5 s is sent as "2" and 3.5 s as "4".
            Analytics.TrackEvent("TACCodePageLoadTime ", new Dictionary<string, string>{ { Constant.DURATION , DurationTaken.ToString()} });
        }

        private void ExecuteConnectCommand()
        {
            // Empty input and the literal placeholder text are both rejected, so the placeholder
            // is never sent as a code word and no request starts.
            if (string.IsNullOrEmpty(TACCode) || TACCode.Equals("<code woord>"))
            {
                TACErrorMsg = "codewoord mag niet leeg zijn";
                IsTacErrorMsg = true;
            }
            else
            {
                IsTacErrorMsg = false;
                // The code word must be on the fingerprint request before the session fetch,
                // because GetObvevanSessionData(true) fetches the token with the code word
                // enabled.
                DataModels.Instance.FingerprintRequest.TACCode = TACCode;
                GetObvevanSessionData(true);
            }
        }

        private void ExecuteTACTryAgainCommand()
        {
            // For an integrity check failure the command does nothing, so the popup and overlay
            // stay up and no retry starts from here.
            if (DataModels.Instance.ErrorType != ErrorType.GetObvevanSessionIntegrityCheckFailed)
            {
                DisplayPopUp = false;
                ShowOverlay = false;
                // QR code errors restart scanning. Any other error clears the cached token and the
                // typed code word, so the next connect fetches a fresh token with a newly entered
                // code word.
                if (DataModels.Instance.ErrorType == ErrorType.InvalidQrCode || DataModels.Instance.ErrorType == ErrorType.QRCodeGetTokenError)
                {
                    CommonQRCode();
                }
                else
                {
                    token = string.Empty;
                    TACCode = string.Empty;
                }
                // Clearing the error type is needed, since GetObvevanSessionData treats any
                // remaining value as a failure.
                DataModels.Instance.ErrorType = null;
            }
        }
        private void ExecuteScanQRCodeCommand()
        {
            CommonQRCode();
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or see its exceptions. On platforms
        /// other than iOS the ZXing scanner opens in place and its result is processed in this view
        /// model.
        /// </summary>
        private async void CommonQRCode()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                await navigationServ.NavigateAsync("QRCodeScanningPage");
            }
            else
            {
                await QRCodeScanner();
            }
        }

        private async Task QRCodeScanner()
        {
            await ScanQRCode();

            // ScanQRCode assigns DataModels.Instance.QRCode only after a successful parse, and a
            // failed scan leaves any earlier value in place.
            if (!DisplayPopUp && DataModels.Instance.QRCode != null)
            {
                GetObvevanSessionData();
            }
        }

        /// <summary>
        /// Only the connect command passes true. The scan path uses the default false, so its token
        /// request is made without the code word.
        /// </summary>
        private async void GetObvevanSessionData(bool isTacEnabled = false)
        {
            ShowOverlay = true;
            TACPopup = true;
            QRTitle = AppResources.QRValidateTitle;
            QRContent = AppResources.QRValidateContent;
            CommonHelper commonHelper = new CommonHelper();
            // With a cached token both requests are skipped, leaving only the error check below to
            // decide the outcome.
            if (string.IsNullOrEmpty(token))
            {
                await commonHelper.GetToken(isTacEnabled);
                // The outcome of GetToken is read from ErrorType and TokenModel rather than from a
                // return value, so the session request runs only when no error type is set.
                if (!DataModels.Instance.ErrorType.HasValue)
                {
                    token = DataModels.Instance.TokenModel.AccessToken;
                    QRTitle = AppResources.QRSuccessTitle;
                    QRContent = AppResources.QRSuccessContent;
                    await commonHelper.GetObvevanSession(token);
                }
            }
            // Any error left by GetToken or GetObvevanSession, or by an earlier step, ends up
            // here.
            if (DataModels.Instance.ErrorType.HasValue)
            {
                ShowOverlay = false;
                TACPopup = false;
                // Picks the first entry of Constant.ErrorList whose ErrorType matches the current
                // one. The popup then shows that entry.
                Error = Constant.ErrorList.Where(x => x.ErrorType == DataModels.Instance.ErrorType).FirstOrDefault();
                PlatformDependentMessage();
                // The overlay is turned back on after TACPopup is cleared, so the error popup sits
                // over the overlay without the validating popup.
                ShowOverlay = true;
                DisplayPopUp = true;
            }
            else
            {
                ShowOverlay = false;
                TACPopup = false;
                // DataModels.Instance.QRCode may be null here; on the code word path it comes from
                // a scan done earlier, if any.
                if (DataModels.Instance.QRCode == null || !DataModels.Instance.QRCode.AuthenticateFromAppUrl)
                {
                    // QR codes that authenticate from an app URL stay on this screen after
                    // success, while the code word path and other codes go on to CollectionScreen.
                    await navigationServ.NavigateAsync("CollectionScreen");
                }
            }

        }
        private void PlatformDependentMessage()
        {
            // Only entries flagged as platform dependent get their content replaced, and platforms
            // not listed fall back to the iOS text.
            if (Error.PlateformDependentMessage)
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        Error.Content = error.ContentIOS;
                        break;
                    case Device.Android:
                        Error.Content = error.ContentAndroid;
                        break;
                    case Device.UWP:
                        Error.Content = error.ContentWindows;
                        break;
                    default:
                        Error.Content = error.ContentIOS;
                        break;
                }
            }
        }
        private void ExecuteBackBtnCommand()
        {
            OnBackButtonPressed();
        }
        /// <summary>
        /// Returns true in every case. While the overlay is shown the press is ignored. Otherwise
        /// the code word and error type are cleared before going modally to MainPage, so a later
        /// visit does not inherit them.
        /// </summary>
        public bool OnBackButtonPressed()
        {
            if (!ShowOverlay)
            {
                DataModels.Instance.FingerprintRequest.TACCode = string.Empty;
                DataModels.Instance.ErrorType = null;
                navigationServ.NavigateAsync("MainPage", useModalNavigation: true);
            }
            return true;
        }

        private async Task ScanQRCode()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            // Camera permission is requested only when not already granted. If it is still
            // refused, the method returns without scanning and without setting an error type.
            if (status != PermissionStatus.Granted)
            {
                var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
                //Best practice to always check that the key exists
                if (results.ContainsKey(Permission.Camera))
                    status = results[Permission.Camera];
            }
            if (status == PermissionStatus.Granted)
            {
                bool valiDationResult = true;

                var scanner = new MobileBarcodeScanner();

                scanner.AutoFocus();
                scanner.UseCustomOverlay = false;
                scanner.CancelButtonText = "";
                scanner.FlashButtonText = "";

                scanner.Torch(false);
                Result result = null;
                // A null or empty result, which ZXing returns when the scan is cancelled, is
                // treated the same as an unreadable code.
                result = await scanner.Scan();
                if (result != null && !String.IsNullOrEmpty(result.Text))
                {
                    scanner.BottomText = result.Text;
                    try
                    {
                        QRCodeModel qrCode = new QRCodeModel();
                        // When SetQRCode returns false, no exception is thrown; the code is
                        // treated as invalid.
                        if (qrCode.SetQRCode(result.Text))
                        {
                            DataModels.Instance.QRCode = qrCode;
                            // Guid.Parse throws FormatException on a malformed value, and that
                            // exception is not caught by the ObvevanException handler.
                            DataModels.Instance.FingerprintRequest.ObvevanSessionId = Guid.Parse(qrCode.Guid);
                        }
                        else
                        {
                            valiDationResult = false;
                        }
                    }
                    catch (Exceptions.ObvevanException ex)
                    {
                        // The message box is queued on the main thread and not awaited, so the
                        // error type below is set before the user dismisses it.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await dispMsgServ.DisplayMsg("Error", ex.ExceptionMessage, "OK");
                        });
                        valiDationResult = false;
                    }
                    // A rejected code and a caught ObvevanException both end up with the same
                    // error type, which GetObvevanSessionData and the retry command then act on.
                    if (!valiDationResult)
                    {
                        DataModels.Instance.ErrorType = ErrorType.InvalidQrCode;
                    }
                }
                else
                {
                    DataModels.Instance.ErrorType = ErrorType.InvalidQrCode;

                }
            }
        }
    }
}
