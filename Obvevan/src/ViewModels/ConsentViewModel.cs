/*
 * Drives the consent screen for the card whose session is selected in the shared DataModels
 * singleton. The constructor copies that card's information into a ConsentDetail, picks the title
 * and fills the start, expire and stop texts through SetConsentText. Commands open the revoke
 * pop-up, go back, retry and hide pop-ups. Revoking calls the API's DeleteBronData for the
 * session. On success it marks the card revoked, hands it to the IObsData service and shows a
 * success pop-up. On failure it classifies the error into the global ErrorType, shows the matching
 * error and logs it. Before either result pop-up is shown, HidePopUps resets the overlay and all
 * three pop-up flags.
 */
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Localization;
using Obvevan.Model;
using System;
using System.Linq;
using Obvevan.Themes;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
    public class ConsentViewModel : BaseViewModel
    {
        #region Private Property 

        private ConsentDetail consentDetail;
        private bool displayRevokeConsentPopUp;
        private bool displayRevokeConsentSuccessPopUp;
        private bool displayErrorPoup;
        private bool showOverlay;
        private bool displayStopConsentDetail;
        private string startText;
        private string expireText;
        private string stopDate;
        private ProviderProperties providerProperties;
        private IApiCallService apiCallService;
        protected INavigationService navigationService;

        CommonHelper commonHelper = new CommonHelper();

        #endregion

        #region Public Properties


        /// <summary>
        /// It's hold the Consent Detail Model
        /// </summary>
        public ConsentDetail ConsentDetail
        {
            get { return consentDetail; }
            set { SetProperty(ref consentDetail, value); }
        }

        public bool DisplayStopConsentDetail
        {
            get { return displayStopConsentDetail; }
            set { SetProperty(ref displayStopConsentDetail, value); }
        }

        /// <summary>
        /// It's hold the display bool value of revoke consent popup
        /// </summary>
        public bool DisplayRevokeConsentPopUp
        {
            get { return displayRevokeConsentPopUp; }
            set { SetProperty(ref displayRevokeConsentPopUp, value); }
        }

        /// <summary>
        /// It's hold the display bool value of revoke consent success
        /// </summary>
        public bool DisplayRevokeConsentSuccessPopUp
        {
            get { return displayRevokeConsentSuccessPopUp; }
            set { SetProperty(ref displayRevokeConsentSuccessPopUp, value); }
        }

        /// <summary>
        /// It's hold the display bool value of error popup of revoke consent
        /// </summary>
        public bool DisplayErrorPoup
        {
            get { return displayErrorPoup; }
            set { SetProperty(ref displayErrorPoup, value); }
        }

        /// <summary>
        /// It's hold the display bool value of background overlay
        /// </summary>
        public bool ShowOverlay
        {
            get { return showOverlay; }
            set { SetProperty(ref showOverlay, value); }
        }

        /// <summary>
        /// It's hold the string value of start text
        /// </summary>
        public string StartText
        {
            get { return startText; }
            set { SetProperty(ref startText, value); }
        }

        /// <summary>
        /// It's hold the string value of expire text
        /// </summary>
        public string ExpireText
        {
            get { return expireText; }
            set { SetProperty(ref expireText, value); }
        }

        /// <summary>
        /// It's hold the string value of revoke text
        /// </summary>
        public string StopDate
        {
            get { return stopDate; }
            set { SetProperty(ref stopDate, value); }
        }

        /// <summary>
        /// This command is for revoke consent
        /// </summary>
        public DelegateCommand RevokeConsentCommand { get; set; }

        /// <summary>
        /// This command is for show revoke consent popup
        /// </summary>
        public DelegateCommand RevokeConsentPopUpCommand { get; set; }

        /// <summary>
        /// This command is for hide popups
        /// </summary>
        public DelegateCommand HidePopupCommand { get; set; }

        /// <summary>
        /// This command is for retry revoke consent
        /// </summary>
        public DelegateCommand RetryRevokeConsentCommand { get; set; }

        /// <summary>
        /// This command is for navigate to the Obs detail page
        /// </summary>
        public DelegateCommand NavigateCardDetailCommand { get; set; }

        #endregion

        public ProviderProperties ProviderProperties
        {
            get { return providerProperties; }
            set { SetProperty(ref providerProperties, value); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConsentViewModel(INavigationService navigationService, IApiCallService apiCallService) : base()
        {
            ProviderProperties = DataModels.Instance.ProviderProperties;
            this.apiCallService = apiCallService;
            ConsentDetail = new ConsentDetail();
            // Finds the cached card result whose SessionId matches the selected session card.
            // FirstOrDefault gives null when none matches, and then CardInformation is not
            // assigned here.
            var obsCardInfo = DataModels.Instance.ObsData.CardInfoResultData.FirstOrDefault(x => x.SessionId == DataModels.Instance.SelectedSessionCardView.CardInformation.SessionId);
            ConsentDetail = new ConsentDetail();
            if (obsCardInfo != null)
            {
                ConsentDetail.CardInformation = obsCardInfo;
            }
            ConsentDetail.Header = AppResources.Consent;
            // The card's StopDate is held as a string, so it is parsed with Convert.ToDateTime
            // before being formatted for display.
            StopDate = commonHelper.ConvertDateToDutchFormat(Convert.ToDateTime(ConsentDetail.CardInformation.StopDate));
            ConsentDetail.RevokeConsent = AppResources.RevokeConsent;

            // The IsOBS flag picks the title here and also selects the text branch in
            // SetConsentText.
            if (ConsentDetail.CardInformation.IsOBS)
            {
                ConsentDetail.Title = AppResources.OBSConsentTitle;
            }
            else
            {
                ConsentDetail.Title = AppResources.NonOBSConsentTitle;
            }

            // Must run after CardInformation is assigned, because every branch of SetConsentText
            // reads it.
            SetConsentText();
            RevokeConsentPopUpCommand = new DelegateCommand(ShowRevokeConsentPopup);
            RevokeConsentCommand = new DelegateCommand(RevokeConsent);
            HidePopupCommand = new DelegateCommand(HidePopUps);
            RetryRevokeConsentCommand = new DelegateCommand(RetryRevokeConsent);
            NavigateCardDetailCommand = new DelegateCommand(NavigateCardDetail);
            this.navigationService = navigationService;
        }



        /// <summary>
        /// This method is for navigate to OBS Detail page
        /// </summary>
        private void NavigateCardDetail()
        {
            // Returns to the previous page. The returned task is not awaited, so the command
            // finishes before navigation completes.
            this.navigationService.GoBackAsync();
        }

        /// <summary>
        /// This method is for open revoke consent popup
        /// </summary>
        public void ShowRevokeConsentPopup()
        {
            // The overlay is raised together with the pop-up; HidePopUps clears both.
            ShowOverlay = true;
            DisplayRevokeConsentPopUp = true;
        }

        /// <summary>
        /// This method is for success popup
        /// </summary>
        private async void RevokeConsent()
        {
            ServiceResponse<string> response = await apiCallService.DeleteBronData(DataModels.Instance.SelectedSessionCardView.CardInformation.SessionId, DataModels.Instance.FirebaseTokenId);
            // Success needs a response, no error flag on it, and no certificate error recorded
            // globally. A CertificatePublicKeyInValid value already in ErrorType sends even a good
            // response down the failure path, which is why RetryRevokeConsent clears ErrorType
            // first.
            if (response != null && !response.HasError && DataModels.Instance.ErrorType != ErrorType.CertificatePublicKeyInValid)
            {
                // Today's date is written as text in dd-MMM-yy form, whose month part follows the
                // current culture. It is written to both the local card copy and the selected
                // session card, so both show the same stop date.
                this.ConsentDetail.CardInformation.StopDate = System.DateTime.Now.ToString("dd-MMM-yy");
                this.ConsentDetail.CardInformation.ConsentRevoked = true;
                DataModels.Instance.SelectedSessionCardView.CardInformation.ConsentRevoked = true;
                DataModels.Instance.SelectedSessionCardView.IsShowActiveButton = false;
                DataModels.Instance.SelectedSessionCardView.BackgroundColor = Color.FromHex("#2B858D");
                DataModels.Instance.SelectedSessionCardView.CardInformation.StopDate = System.DateTime.Now.ToString("dd-MMM-yy");
                // Runs after the fields above are set, so the service receives the card already
                // marked revoked with its new stop date.
                DependencyService.Get<IObsData>().UpdateCard_LiteDB(this.ConsentDetail.CardInformation);
                // With ConsentRevoked now true, SetConsentText takes the revoked branch: the stop
                // detail and expire text are hidden and the start text shows the new stop date.
                SetConsentText();
                // HidePopUps also clears ShowOverlay, so the overlay is set again afterwards for
                // the success pop-up.
                HidePopUps();
                DisplayRevokeConsentSuccessPopUp = true;
                ShowOverlay = true;
            }
            else
            {
                // A certificate error that is already recorded is kept as it is; any other failure
                // is classified from the response message.
                if (DataModels.Instance.ErrorType != ErrorType.CertificatePublicKeyInValid)
                {
                    if (response != null && response.ResultMessage != null)
                    {
                        // Matching is by substring and the first test wins. For example, a message
                        // containing "404" maps to WebServiceFailed, while one containing
                        // "07-Authentication failed" and none of the first three phrases maps to
                        // CrawlLogicJavascriptExecution.
                        if (response.ResultMessage.Contains("Invalid URL") || response.ResultMessage.Contains("failed to connect") || response.ResultMessage.Contains("404"))
                        {
                            DataModels.Instance.ErrorType = ErrorType.WebServiceFailed;
                        }
                        else if (response.ResultMessage.Contains("07-Authentication failed"))
                        {
                            DataModels.Instance.ErrorType = ErrorType.CrawlLogicJavascriptExecution;
                        }
                        else
                        {
                            DataModels.Instance.ErrorType = ErrorType.RevokeConsentError;
                        }
                    }
                    else
                    {
                        // A null response or a null message cannot be classified, so the generic
                        // revoke error is used.
                        DataModels.Instance.ErrorType = ErrorType.RevokeConsentError;
                    }
                }
                // Looks up the display entry for the chosen ErrorType in the constant error list;
                // the first entry with that type is used.
                Error = Constant.ErrorList.Where(x => x.ErrorType == DataModels.Instance.ErrorType).FirstOrDefault();
                // Error and the error field refer to the same object, so the platform's text is
                // copied into Content of the entry taken from Constant.ErrorList, modifying that
                // entry in place. Platforms other than iOS, Android and UWP get the iOS text.
                if (Error.PlateformDependentMessage)
                {
                    switch (Device.RuntimePlatform)
                    {
                        case Device.iOS:
                            Error.Content = this.error.ContentIOS;
                            break;
                        case Device.Android:
                            Error.Content = this.error.ContentAndroid;
                            break;
                        case Device.UWP:
                            Error.Content = this.error.ContentWindows;
                            break;
                        default:
                            Error.Content = this.error.ContentIOS;
                            break;
                    }
                }
                HidePopUps();
                ShowOverlay = true;
                DisplayErrorPoup = true;
                var msgText = string.Empty;
                // Only a response that flags an error contributes its message to the log. A null
                // response, or one without the flag, logs an empty message.
                if (response != null && response.HasError)
                {
                    msgText = response.ResultMessage;
                }
                // The failure is logged only when an access token is available, since the logging
                // call takes that token as its first argument.
                if (DataModels.Instance.TokenModel != null && DataModels.Instance.TokenModel.AccessToken != null)
                {
                    await apiCallService.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, "DeleteBronData/", DataModels.Instance.ErrorType.ToString(), msgText, "API-DeleteBronData/", "", "", "", "", "");
                }
            }
        }

        /// <summary>
        /// This method sets the start up and expire text
        /// </summary>
        private void SetConsentText()
        {
            // The stop detail and the expire text appear only for an OBS consent that is still
            // active; every other state hides the detail and empties the text.
            if (ConsentDetail.CardInformation.IsOBS && !ConsentDetail.CardInformation.ConsentRevoked)
            {
                DisplayStopConsentDetail = true;
                ExpireText = AppResources.ConsentExpireText;
            }
            else
            {
                DisplayStopConsentDetail = false;
                ExpireText = "";
            }

            if (ConsentDetail.CardInformation.IsOBS)
            {
                if (!ConsentDetail.CardInformation.ConsentRevoked)
                {
                    // Placeholders in the localized strings are filled by plain string
                    // replacement, so a resource without {StartDate} comes back unchanged.
                    StartText = AppResources.ConsentPermissionText.Replace("{StartDate}", commonHelper.ConvertDateToDutchFormat(ConsentDetail.CardInformation.StartDate));
                    // The {description} placeholder is replaced inside the stored pop-up content
                    // itself. After the first call the placeholder is gone, so later calls leave
                    // the text as it is.
                    ConsentDetail.RevokeConsentPopUpContent = ConsentDetail.RevokeConsentPopUpContent.Replace("{description}", ConsentDetail.CardInformation.ConsentDescription);
                }
                else
                {
                    // For a revoked OBS consent, the stop date string is parsed back and shown in
                    // place of {ExpireDate}. That string was either loaded with the card or
                    // written by RevokeConsent.
                    StartText = AppResources.ConsentRevokeText.Replace("{ExpireDate}", commonHelper.ConvertDateToDutchFormat(Convert.ToDateTime(ConsentDetail.CardInformation.StopDate)));
                }
            }
            else
            {
                // Non-OBS cards get one text whether or not the consent is revoked, with both
                // {StartDate} and {Provider} filled in.
                StartText = AppResources.NonOBSConsentText.Replace("{StartDate}", commonHelper.ConvertDateToDutchFormat(ConsentDetail.CardInformation.StartDate)).Replace("{Provider}", ConsentDetail.CardInformation.ProviderName);
            }
        }

        /// <summary>
        /// This method is for retry revoke consent
        /// </summary>
        private void RetryRevokeConsent()
        {
            // Clearing the global ErrorType lets RevokeConsent run its success check and its
            // message classification afresh instead of reusing a previous error.
            DataModels.Instance.ErrorType = null;
            RevokeConsent();
        }

        /// <summary>
        /// This method is for hide popups
        /// </summary>
        private void HidePopUps()
        {
            // Resets every pop-up and the overlay in one step, so a caller that shows a new pop-up
            // afterwards starts with none of them displayed.
            DisplayRevokeConsentPopUp = false;
            DisplayRevokeConsentSuccessPopUp = false;
            DisplayErrorPoup = false;
            ShowOverlay = false;
        }
    }
}
