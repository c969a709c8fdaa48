/*
 * Each command either shows a pop-up together with the shared overlay, hides both pop-ups and the
 * overlay at once, goes back, or leaves for the "TACCodeScreen" page. Scanning and starting
 * without an invite both end in OpenCodeScreen. That method closes the pop-ups, stamps a start
 * time in DataModels and only then navigates. Starting without an invite first marks the shared
 * fingerprint request in DataModels before taking that same path.
 */
using Obvevan.Model;
using Obvevan.Themes;
using Prism.Commands;
using Prism.Navigation;

namespace Obvevan.ViewModels
{
    /// <summary>
    /// The choice between a collection one was invited to (QR code) and one on one's own
    /// initiative, with its information and QR pop-ups; both continue on the code screen.
    /// </summary>
    public class SelectionScreenViewModel : BaseViewModel
    {
        private readonly INavigationService navigationService;

        public SelectionScreenViewModel(INavigationService navigationService)
        {
            this.navigationService = navigationService;
            // Returns to the previous page on the navigation stack.
            CloseCommand = new DelegateCommand(async () => await navigationService.GoBackAsync());
            ShowSessionTypeInfoPopUpCommand = new DelegateCommand(() => ShowPopUp(() => DisplaySessionTypeInfoPopUp = true));
            // Shows the QR-code pop-up over the overlay; nothing in this class starts a camera.
            OpenCamera = new DelegateCommand(() => ShowPopUp(() => DisplayQRCodePopUp = true));
            HidePopupCommand = new DelegateCommand(HidePopups);
            ScanQRCodeCommand = new DelegateCommand(OpenCodeScreen);
            StartAppWithoutInviteCommand = new DelegateCommand(() =>
            {
                // Set before navigating so the code screen sees it; the scan path leaves whatever
                // value this flag already holds.
                DataModels.Instance.FingerprintRequest.IsAppWithoutInvite = true;
                OpenCodeScreen();
            });
        }

        public DelegateCommand CloseCommand { get; }
        public DelegateCommand ShowSessionTypeInfoPopUpCommand { get; }
        public DelegateCommand OpenCamera { get; }
        public DelegateCommand StartAppWithoutInviteCommand { get; }
        public DelegateCommand HidePopupCommand { get; }
        public DelegateCommand ScanQRCodeCommand { get; }

        /// <summary>
        /// Read from the shared DataModels on each get and raises no change notification of its
        /// own.
        /// </summary>
        public ProviderProperties ProviderProperties
        {
            get { return DataModels.Instance.ProviderProperties; }
        }

        private bool _displayQRCodePopUp;
        /// <summary>
        /// Like the other properties below, SetProperty notifies bindings only when the new value
        /// differs from the stored one.
        /// </summary>
        public bool DisplayQRCodePopUp { get { return _displayQRCodePopUp; } set { SetProperty(ref _displayQRCodePopUp, value); } }

        private bool _displaySessionTypeInfoPopUp;
        public bool DisplaySessionTypeInfoPopUp { get { return _displaySessionTypeInfoPopUp; } set { SetProperty(ref _displaySessionTypeInfoPopUp, value); } }

        private bool _fPCheckPopup;
        public bool FPCheckPopup { get { return _fPCheckPopup; } set { SetProperty(ref _fPCheckPopup, value); } }

        private bool _qRPopup;
        public bool QRPopup { get { return _qRPopup; } set { SetProperty(ref _qRPopup, value); } }

        private bool _showOverlay;
        public bool ShowOverlay { get { return _showOverlay; } set { SetProperty(ref _showOverlay, value); } }

        private string _qRCodeButtonPopupText;
        public string QRCodeButtonPopupText { get { return _qRCodeButtonPopupText; } set { SetProperty(ref _qRCodeButtonPopupText, value); } }

        private string _sessionTypeInfoButtonContent;
        public string SessionTypeInfoButtonContent { get { return _sessionTypeInfoButtonContent; } set { SetProperty(ref _sessionTypeInfoButtonContent, value); } }

        private string _qRCodeImage = "QRCodeInfo.png";
        public string QRCodeImage { get { return _qRCodeImage; } set { SetProperty(ref _qRCodeImage, value); } }

        private string _qRCodePopupContent;
        public string QRCodePopupContent { get { return _qRCodePopupContent; } set { SetProperty(ref _qRCodePopupContent, value); } }

        private string _qRContent = "";
        public string QRContent { get { return _qRContent; } set { SetProperty(ref _qRContent, value); } }

        private string _qRTitle = "";
        public string QRTitle { get { return _qRTitle; } set { SetProperty(ref _qRTitle, value); } }

        private string _sessionTypeInfoPopUpTitle;
        public string SessionTypeInfoPopUpTitle { get { return _sessionTypeInfoPopUpTitle; } set { SetProperty(ref _sessionTypeInfoPopUpTitle, value); } }

        /// <summary>
        /// The overlay is raised first, then the given pop-up flag is set; nothing here clears
        /// other pop-ups already showing.
        /// </summary>
        private void ShowPopUp(System.Action show)
        {
            ShowOverlay = true;
            show();
        }

        /// <summary>
        /// Clears both pop-up flags whichever one is open, plus the overlay; FPCheckPopup and
        /// QRPopup are not changed here.
        /// </summary>
        private void HidePopups()
        {
            DisplayQRCodePopUp = false;
            DisplaySessionTypeInfoPopUp = false;
            ShowOverlay = false;
        }

        /// <summary>
        /// Order matters: pop-ups close before leaving, and the start time is stored just before
        /// navigation begins.
        /// </summary>
        private async void OpenCodeScreen()
        {
            HidePopups();
            // The code screen reports how long it took to open from here.
            DataModels.Instance.DurationStartTime = System.DateTime.Now;
            await navigationService.NavigateAsync("TACCodeScreen");
        }
    }
}
