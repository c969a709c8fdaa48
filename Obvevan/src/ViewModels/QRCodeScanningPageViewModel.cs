using System;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using Plugin.Permissions;
using Xamarin.Forms;
using Newtonsoft.Json;

using Obvevan.Model;
using Obvevan.Interfaces;
using Obvevan.Enums;
using Obvevan.Constants;

using ZXing;
using ZXing.Net.Mobile.Forms;
using ZXing.Common;
using Obvevan.Exceptions;

namespace Obvevan.ViewModels
{
    /// <summary>
    /// Reads a scanned QR code, stores the session it identifies, and returns to the main page with
    /// either the scan result or an error flag.
    /// </summary>
    public class QRCodeScanningPageViewModel : BaseViewModel
    {

        #region Fields

        protected INavigationService navigationServ;
        protected IDisplayMessageService dispMsgServ;
        /// <summary>
        /// Created lazily on first access to BarcodeSearchCommand and reused afterwards.
        /// </summary>
        private DelegateCommand barcodeSearchCommand;

        #endregion

        #region Properties
        public DelegateCommand CancelCommand { get; set; }
        private string scanResult = string.Empty;
        /// <summary>
        /// Both flags start true so the scanner is active as soon as the page binds.
        /// </summary>
        private bool isAnalyzing = true;
        private bool isScanning = true;
        #endregion

        /// <summary>
        ///Ctor
        /// </summary>
        public QRCodeScanningPageViewModel(INavigationService navigationService, IDisplayMessageService dispMsgService)
        {
            navigationServ = navigationService;
            dispMsgServ = dispMsgService;

            CancelCommand = new DelegateCommand(ExecuteCancleCommand);
        }

        /// <summary>
        /// Gets the barcode search command.
        /// </summary>
        /// <value>The barcode search command.</value>
        public DelegateCommand BarcodeSearchCommand
        {
            get
            {
                if (barcodeSearchCommand == null)
                {
                    barcodeSearchCommand = new DelegateCommand(async () =>
                    {
                        await BarcodeSearch();
                    });
                }

                return barcodeSearchCommand;
            }
        }

        /// <summary>
        /// Gets or sets the scan result.
        /// </summary>
        /// <value>The scan result.</value>
        public string ScanResult
        {
            get { return scanResult; }
            // Setting this raises no property change; the scanner writes it before the search
            // command runs.
            set { scanResult = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is analyzing.
        /// </summary>
        /// <value><c>true</c> if this instance is analyzing; otherwise, <c>false</c>.</value>
        public bool IsAnalyzing
        {
            get { return isAnalyzing; }
            set { SetProperty(ref isAnalyzing, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is scanning.
        /// </summary>
        /// <value><c>true</c> if this instance is scanning; otherwise, <c>false</c>.</value>
        public bool IsScanning
        {
            get { return isScanning; }
            set { SetProperty(ref isScanning, value); }
        }

        /// <summary>
        /// Executes the cancle command.
        /// </summary>
        private void ExecuteCancleCommand()
        {
            // Stops the camera before leaving, on the main thread because both affect the UI.
            Device.BeginInvokeOnMainThread(() =>
            {
                IsScanning = false;
                navigationServ.GoBackAsync();
            });
        }

        /// <summary>
        /// Searches for an object based on Qr code
        /// </summary>
        /// <returns></returns>
        private async Task BarcodeSearch()
        {
            var success = true;
            NavigationParameters navigationParameters = new NavigationParameters();

            // An empty scan does nothing, so the scanner stays active and navigation does not
            // happen.
            if (!string.IsNullOrEmpty(ScanResult))
            {
                try
                {
                    QRCodeModel qrcode = new QRCodeModel();

                    // If SetQRCode returns false, no error is flagged and the main page receives
                    // empty parameters.
                    if (qrcode.SetQRCode(ScanResult))
                    {
                        DataModels.Instance.QRCode = qrcode;
                        // Guid.Parse throws FormatException for a malformed value; only
                        // ObvevanException is caught here.
                        DataModels.Instance.FingerprintRequest.ObvevanSessionId = Guid.Parse(qrcode.Guid);

                        navigationParameters.Add(Constant.SCAN_RESULT_STRING, ScanResult);
                    }
                }
                catch (ObvevanException ex)
                {
                    // The message is shown without waiting, so navigation goes ahead while the
                    // alert is displayed.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await dispMsgServ.DisplayMsg("Error", ex.ExceptionMessage, "OK");
                    });
                    success = false;
                }

                if (!success)
                {
                    DataModels.Instance.ErrorType = ErrorType.InvalidQrCode;
                    // The main page checks for this key to detect an invalid code.
                    navigationParameters.Add(ErrorType.InvalidQrCode.ToString(), "Error in QR Code");
                }

                // Scanning stops before navigation so the same code is not processed a second
                // time.
                IsScanning = false;

                await navigationServ.NavigateAsync("MainPage", navigationParameters, useModalNavigation: true, animated: true);
            }
        }

        /// <summary>
        /// On OnBackButtonPressed method to do nothing in lieu of Xamarin.Forms.NavigationPage#824
        /// </summary>
        /// <returns></returns>
        public virtual bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back button, so the user can only leave through
            // CancelCommand or a scan.
            return true;
        }
    }
}
