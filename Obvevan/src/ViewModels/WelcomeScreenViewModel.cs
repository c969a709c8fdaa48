using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Model.ListModel;
using Obvevan.Model.SaveAndSendDataModel;
using Obvevan.Model.SessionJson;
using Obvevan.Themes;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms;
using Localization = Obvevan.Localization;
using Newtonsoft.Json;
using Obvevan.Model.InterpretDataSourceModel;
using System.Net.Http;
using System.Net.Http.Headers;
using Application = Xamarin.Forms.Application;

namespace Obvevan.ViewModels
{
    public partial class WelcomeScreenViewModel : BaseViewModel
    {
        #region private properties

        private ObservableCollection<ExpandableListGroup> expandableListData = new ObservableCollection<ExpandableListGroup>();
        protected IApiCallService apiCallServ;
        protected IDisplayMessageService dispMsgServ;

        private IRatingDetailService ratingDetailService;
        private ObsDataModel obsDataModel;
        private bool isPopUp;
        private bool isSendDataPopup;
        private bool isTryAgainPopup;
        private bool isAllDSCancelPopup;

        private string sendPopUpErrorMessage = string.Empty;
        private string ssResponseErrorMsg = string.Empty;
        private string ssContent = string.Empty;
        private string clientConsent = string.Empty;
        private string partnerConsent = string.Empty;
        private string sendDataTitle;
        private string sendDataContent;
        private string anonymizePersonName = string.Empty;
        bool _IsShowExtraText;
        bool isSSFailedPopUp;
        private int customFontColorLength;
        private SaveAndSendDataRequest saveAndSendRequset = new SaveAndSendDataRequest();
        bool sendPermissionValue;
        bool showOverlay;
        bool isChecked;
        bool isPartnerConsent;
        bool isClientConsent = true;
        bool isClient = true;
        bool subTitleErr;
        bool isPDFButtonDisplay;
        bool isNormalButtonDisplay = true;

        private ObservableCollection<AccordianHeader> _accordianHeaderList = new ObservableCollection<AccordianHeader>();
        private string _listTitle = string.Empty;
        private string accordionTitle;
        private string commonsessionId;
        private ProviderProperties providerProperties;
        public bool notificationPopUpVisible;
        private Obvevan.Common.CommonHelper commonHelper = new CommonHelper();

        bool isDatasourceAvailabilityZero;
        bool IsCurrentDatasource;

        #endregion//private properties

        public DelegateCommand ButtonClickCommand { get; set; }
        public DelegateCommand PartnerBtnCommand { get; private set; }
        public DelegateCommand SelfBtnCommand { get; private set; }
        public DelegateCommand ScrapingCancelBtnClickCommand { get; set; }
        public DelegateCommand CloseBtnCommand { get; set; }
        public DelegateCommand SSBtnCommand { get; set; }
        public DelegateCommand CheckboxBtnCommand { get; set; }
        public DelegateCommand BackBtnYesCommand { get; set; }
        public DelegateCommand BackBtnNoCommand { get; set; }
        public DelegateCommand TryAgainCommand { get; set; }
        public DelegateCommand AgainCommand { get; set; }
        public DelegateCommand BackBtnCommand { get; set; }
        public DelegateCommand OverslaanBtnClickCommand { get; set; }
        public DelegateCommand SSPartnerConsentBtnCommand { get; set; }
        public DelegateCommand CloseButtonCommand { get; set; }
        public ICommand NotificationCommand { get; set; }
        public ICommand ButtonPDFClickCommand { get; set; }
        public ICommand SSFailedOkCommand { get; set; }
        public ICommand CancelBtnClickCommand { get; set; }

        public ObservableCollection<AccordianHeader> AccordianHeaderList
        {
            get { return _accordianHeaderList; }
            set
            {
                SetProperty(ref (_accordianHeaderList), value);
            }
        }
        public string ListTitle
        {
            get { return _listTitle; }
            set
            {
                SetProperty(ref (_listTitle), value);
            }
        }

        #region Public Properties.
        public int CustomFontColorLength
        {
            get { return customFontColorLength; }
            set { SetProperty(ref customFontColorLength, value); }
        }
        /// <summary>
        /// Gets or sets the expandable list data.
        /// </summary>
        /// <value>The expandable list data.</value>
        public ObservableCollection<ExpandableListGroup> ExpandableListData
        {
            get { return expandableListData; }
            set { SetProperty(ref expandableListData, value); }
        }
        /// <summary>
        /// Display Save and Send PopUp
        /// </summary>
        public bool SaveandSendDisplayPopUp
        {
            get { return isPopUp; }
            set { SetProperty(ref isPopUp, value); }
        }

        public bool TryAgainPopup
        {
            get { return isTryAgainPopup; }
            set { SetProperty(ref isTryAgainPopup, value); }
        }      

        public SaveAndSendDataRequest SaveAndSendRequest
        {
            get { return saveAndSendRequset; }
            set { saveAndSendRequset = value; }
        }

        /// <summary>
        /// Display Save and Send Failed PopUp
        /// </summary>
        public bool SaveAndSendFailedPopup
        {
            get { return isSSFailedPopUp; }
            set { SetProperty(ref isSSFailedPopUp, value); }
        }

        /// <summary>
        /// Gets or sets the Error Origin for Save and send Failed PopUp
        /// </summary>
        /// <value>The Error Origin.</value>
        public string ErrorOriginApi { get; set; }

        /// <summary>
        /// Gets or sets the permission value.
        /// </summary>
        /// <value>The permission value.</value>
        public bool PermissionValue { get; set; }

        /// <summary>
        /// Flag to Display Scrapping Result
        /// </summary>
        public bool DisplayScrappingResult { get; set; }

        /// <summary>
        /// Flag to Display Welcome Text
        /// </summary>
        public bool DisplayInfo { get; set; }

        /// <summary>
        /// Gets or sets the pop up title.
        /// </summary>
        /// <value>The pop up title.</value>
        public string PopUpTitle { get; set; }

        /// <summary>
        /// Gets or sets the pop up content.
        /// </summary>
        /// <value>The pop up content.</value>
        public string PopUpContent
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the self button text.
        /// </summary>
        /// <value>The self button text.</value>
        public string SelfButtonText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the partner button text.
        /// </summary>
        /// <value>The partner button text.</value>
        public string PartnerButtonText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the welcome screen title.
        /// </summary>
        /// <value>The welcome screen title.</value>
        public string WelcomescreenTitle { get; set; }

        /// <summary>
        /// Gets or sets the welcome screen text.
        /// </summary>
        /// <value>The welcome screen text.</value>
        public string WelcomescreenText { get; set; }

        /// <summary>
        /// Gets or sets the button text.
        /// </summary>
        /// <value>The button text.</value>
        public string ButtonText { get; set; }

        public string SSPopUpTitle { get; set; }

        /// <summary>
        /// Display Save and Send Popup Content
        /// </summary>
        public string SSPopUpContent
        {
            get { return ssContent; }
            set
            {
                SetProperty(ref ssContent, value);
            }
        }

        public string SssButtonText { get; set; }

        /// <summary>
        /// Button text for Welcome Screen Page
        /// </summary>
        public string NextButtonText { get; set; }

        /// <summary>
        /// Gets or sets the back pop up title.
        /// </summary>
        /// <value>The back pop up title.</value>
        public string BackPopUpTitle { get; set; }

        /// <summary>
        /// Gets or sets the back pop up content.
        /// </summary>
        /// <value>The back pop up content.</value>
        public string BackPopUpContent { get; set; }

        /// <summary>
        /// Content of Save and Send Failed Pop Up
        /// </summary>
        public string SSFailedPopUpContent { get; set; }

        /// <summary>
        /// Display SendDataPopup
        /// </summary>
        public bool SendDataPopup
        {
            get { return isSendDataPopup; }
            set { SetProperty(ref isSendDataPopup, value); }
        }

        /// <summary>
        /// Gets or sets the send data title.
        /// </summary>
        /// <value>The send data title.</value>
        public string SendDataTitle
        {
            get { return sendDataTitle; }
            set { SetProperty(ref sendDataTitle, value); }
        }

        /// <summary>
        /// Gets or sets the send data content.
        /// </summary>
        /// <value>The send data content.</value>
        public string SendDataContent
        {
            get { return sendDataContent; }
            set { SetProperty(ref sendDataContent, value); }
        }

        /// <summary>
        /// Display All Datasource Cancel Popup
        /// </summary>
        public bool AllDSCancelPopup
        {
            get { return isAllDSCancelPopup; }
            set { SetProperty(ref isAllDSCancelPopup, value); }
        }

        public bool IsShowExtraText
        {
            get { return _IsShowExtraText; }
            set { SetProperty(ref _IsShowExtraText, value); }
        }

        /// <summary>
        /// Flag whether to Show Overlay or Not
        /// </summary>
        public bool ShowOverlay
        {
            get { return showOverlay; }
            set
            {
                SetProperty(ref showOverlay, value);
            }
        }

        /// <summary>
        /// Save And Send, PopUp Error Message
        /// </summary>
        public string SendPopUpErrorMessage
        {
            get { return sendPopUpErrorMessage; }
            set { SetProperty(ref sendPopUpErrorMessage, value); }
        }

        /// <summary>
        /// Gets or sets the accordion title.
        /// </summary>
        /// <value>The accordion title.</value>
        public string AccordionTitle
        {
            get { return accordionTitle; }
            set { SetProperty(ref accordionTitle, value); }
        }

        /// <summary>
        /// This is the Boolean property that controls whether the property has been checked or not.
        /// </summary>
        /// <value><c>true</c> if this instance is checked; otherwise, <c>false</c>.</value>
        public bool IsChecked
        {
            get { return isChecked; }
            set { SetProperty(ref isChecked, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is partner consent.
        /// </summary>
        /// <value><c>true</c> if this instance is partner consent; otherwise, <c>false</c>.</value>
        public bool IsPartnerConsent
        {
            get { return isPartnerConsent; }
            set { SetProperty(ref isPartnerConsent, value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is client consent.
        /// </summary>
        /// <value><c>true</c> if this instance is client consent; otherwise, <c>false</c>.</value>
        public bool IsClientConsent
        {
            get { return isClientConsent; }
            set { SetProperty(ref isClientConsent, value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is error.
        /// </summary>
        /// <value><c>true</c> if this instance is error; otherwise, <c>false</c>.</value>
        public bool SubTitleErr
        {
            get { return subTitleErr; }
            set { SetProperty(ref subTitleErr, value); }
        }
        /// <summary>
        /// Property to get the Provider Properties, For gettting the Theme.
        /// </summary>
        public ProviderProperties ProviderProperties
        {
            get { return providerProperties; }
            set { SetProperty(ref providerProperties, value); }
        }
        public bool DatasourceAvailablityPopup
        {
            get { return isDatasourceAvailabilityZero; }
            set { SetProperty(ref isDatasourceAvailabilityZero, value); }
        }
        public bool WelcomeDisplayResult
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the notification popup detail.
        /// </summary>
        /// <value>The notification popup detail.</value>
        public PopUpDetail NotificationPopupDetail
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether visiblityu of the notification popup.
        /// </summary>
        /// <value><c>true</c> if notification pop up visible; otherwise, <c>false</c>.</value>
        public bool NotificationPopUpVisible
        {
            get { return notificationPopUpVisible; }
            set { SetProperty(ref notificationPopUpVisible, value); }
        }


        public bool PDFButtonDisplay
        {
            get { return isPDFButtonDisplay; }
            set { SetProperty(ref isPDFButtonDisplay, value); }
        }

        public bool NormalButtonDisplay
        {
            get { return isNormalButtonDisplay; }
            set { SetProperty(ref isNormalButtonDisplay, value); }
        }


        /// <summary>
        /// Property to Indicating all the Datasource Skipped or Not
        /// </summary>
        public bool AllDataSourceSkipped { get; set; }

        /// <summary>
        /// This int variable is Used to Save the SaveAndSend Attempts
        /// </summary>
        public int saveAndSendAttempts { get; set; }

        #endregion//Public Properties.

        #region Constructor

        public WelcomeScreenViewModel()
        {
            ProviderProperties = DataModels.Instance.ProviderProperties;
            apiCallServ = DependencyService.Get<IApiCallService>();
            dispMsgServ = DependencyService.Get<IDisplayMessageService>();
            this.obsDataModel = new ObsDataModel();

            ButtonClickCommand = new DelegateCommand(ExecuteButtonClickCommand).ObservesCanExecute(
                () => CanNavigate);

            CloseBtnCommand = new DelegateCommand(OnCloseBtnExecution);
            SSBtnCommand = new DelegateCommand(() => SendDataAndOpenActionPlanInOBS(null)).ObservesCanExecute(() => CanNavigate);
            TryAgainCommand = new DelegateCommand(OnTryAgainBtnClicked).ObservesCanExecute(() => CanTraverse);
            AgainCommand = new DelegateCommand(OnAgainBtnClicked);

            SSPartnerConsentBtnCommand = new DelegateCommand(OnPartnerConsentBtnExecution).ObservesCanExecute(() => CanNavigate);
            NotificationCommand = new Command<short>(NotificationCommandClick);

            ratingDetailService = DependencyService.Get<IRatingDetailService>();

            ButtonPDFClickCommand = new DelegateCommand(GoToPdfPage);
            SSFailedOkCommand = new DelegateCommand(SSFailedOkExecution);
            CancelBtnClickCommand = new DelegateCommand(SSErrorCancelBtnExecution);

            // A Done source from either the client or the partner is enough to clear
            // AllDataSourceSkipped. With no persons or no data sources the count is 0, so the flag
            // is set and the screen is treated as all skipped.
            if ((from p in DataModels.Instance.ScrappedPerson
                 from x in p.ScrappedDataSourceList
                 where x.ScrappingStatus == ScrappingStatus.Done
                 select x).Count() == 0)
            {
                AllDataSourceSkipped = true;
            }

            // The "data not retrieved" overlay appears only when scraping has finished and no
            // source reached Done. While scraping is still running, skipped sources alone do not
            // trigger it.
            if (DataModels.Instance.AllDataSourceScrapped && AllDataSourceSkipped)
            {
                Error = Constant.ErrorList.Where(x => x.ErrorType == ErrorType.DataNotRetrieved).FirstOrDefault();

                ShowOverlay = true;
                // The navigation event is set to "ShowOverlay" together with the local flag, so
                // the view's overlay matches the popup shown below.
                DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                AllDSCancelPopup = true;

            }

            // LoadData runs before the AccordianDataList check below, because that check decides
            // between the results list and the welcome text.
            LoadData();

            if (DataModels.Instance.AccordianDataList != null && DataModels.Instance.AccordianDataList.Count > 0)
            {
                DisplayScrappingResult = true;
            }
            else
            {
                DisplayScrappingResult = false;
                DisplayInfo = true;
            }

            // This reads AllDataSourceSkipped, so it has to run after the skip check above.
            SetWelcomeSCreenContent();

            if (DataModels.Instance.AllDataSourceScrapped)
            {
                // The send popup text and the button choice are set only after every data source
                // has been scraped. Before that, PDFButtonDisplay and NormalButtonDisplay keep
                // their field defaults: no PDF button, normal button shown.
                SetSaveAndSendPopUpContent();

                // Each link of the config chain is null-checked. A missing link counts as an
                // invited session and shows the normal send button, unless the collection was
                // started without an invite (as the button's text and click read it).
                if ((DataModels.Instance.ObvevanSessionConfig != null && DataModels.Instance.ObvevanSessionConfig.providerConfig != null
                    && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.isAppWithoutInvite)
                    || (DataModels.Instance.FingerprintRequest != null && DataModels.Instance.FingerprintRequest.IsAppWithoutInvite))
                {
                    PDFButtonDisplay = true;
                    // The PDF button and the normal button are mutually exclusive.
                    // NormalButtonDisplay is always the inverse of PDFButtonDisplay.
                    NormalButtonDisplay = !PDFButtonDisplay;
                }
                else
                {
                    PDFButtonDisplay = false;
                    NormalButtonDisplay = !PDFButtonDisplay;
                }
            }

            // The shared Constant.NotificationPopupDetail instance is edited in place. Once
            // "{appname}" is replaced, a later instance finds no placeholder left and keeps the
            // first app name.
            NotificationPopupDetail = Constant.NotificationPopupDetail;
            NotificationPopupDetail.Content = NotificationPopupDetail.Content.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName);
        }
        #endregion//Constructor

        /// <summary>
        /// Method to Set the Popup Content
        /// </summary>
        private void SetPopupContent()
        {
            if (DataModels.Instance.ObvevanSessionConfig != null && DataModels.Instance.ObvevanSessionConfig.providerConfig != null)
            {
                if (DataModels.Instance.ObvevanSessionConfig.providerConfig.screens != null)
                {
                    var partnerPopup = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.partnerPopup;
                    PopUpTitle = partnerPopup.title;
                    // The config text marks line breaks as "<br/>". They become platform newlines
                    // because the popup shows plain text.
                    PopUpContent = partnerPopup.text.Replace("<br/>", System.Environment.NewLine);
                    SelfButtonText = partnerPopup.buttonMyself;
                    PartnerButtonText = partnerPopup.buttonWithPartner;
                }
            }
        }

        /// <summary>
        /// Method to Set the Welcome Screen Content
        /// </summary>
        private void SetWelcomeSCreenContent()
        {
            if (DataModels.Instance.ObvevanSessionConfig != null && DataModels.Instance.ObvevanSessionConfig.providerConfig != null)
            {
                // If all the Datasource Skipped
                if (DataModels.Instance.AllDataSourceScrapped && AllDataSourceSkipped)
                {
                    if (DataModels.Instance.ObvevanSessionConfig.providerConfig.screens != null)
                    {
                        var welcomeScreen = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.welcomeScreen;
                        if (welcomeScreen != null)
                        {
                            AccordionTitle = welcomeScreen.accordionTitle;
                            WelcomescreenTitle = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.welcomeScreen.title;
                            // This assignment is overwritten by the empty string set after this
                            // block.
                            WelcomescreenText = DataModels.Instance.ObvevanSessionConfig.providerConfig.global?.globalTexts?.readyText;
                        }
                    }

                    // The "{providerName}" placeholder is replaced with the provider name from the
                    // session config. For example, "Send to {providerName}" with provider "X"
                    // becomes "Send to X".
                    if (DataModels.Instance.ObvevanSessionConfig.providerConfig.global != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.global.globalTexts != null)
                    {
                        NextButtonText = DataModels.Instance.ObvevanSessionConfig.providerConfig.global.globalTexts.sendToProviderName
                                                 .Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName);
                    }
                    WelcomescreenText = string.Empty;
                }
                else if (DataModels.Instance.AllDataSourceScrapped &&
                        DataModels.Instance.ObvevanSessionConfig.providerConfig.global != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.global.globalTexts != null)
                {
                    WelcomescreenTitle = DataModels.Instance.ObvevanSessionConfig.providerConfig.global.globalTexts.readyTextTitle;
                    WelcomescreenText = DataModels.Instance.ObvevanSessionConfig.providerConfig.global.globalTexts.readyText;
                    // Sessions started without an invite have no provider to send to. They get a
                    // localized end-button text instead of the send-to-provider text.
                    if (DataModels.Instance.FingerprintRequest != null && DataModels.Instance.FingerprintRequest.IsAppWithoutInvite)
                    {
                        NextButtonText = Localization.AppResources.AppWithoutInviteEndButton;
                    }
                    else
                    {
                        NextButtonText = DataModels.Instance.ObvevanSessionConfig.providerConfig.global.globalTexts.sendToProviderName
                                             .Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName);
                    }
                }
            }
        }

        private void SetSaveAndSendPopUpContent()
        {
            // This counts partner persons with at least one Done data source. A partner whose
            // sources were all skipped does not count, so no partner consent is asked for them.
            var partnerList = (from p in DataModels.Instance.ScrappedPerson
                               where (p.ScrappingOption == ScrappingOption.Partner && (from x in p.ScrappedDataSourceList
                                                                                       where x.ScrappingStatus == ScrappingStatus.Done
                                                                                       select x).Count() > 0)
                               select p).Count();
            if (DataModels.Instance.ObvevanSessionConfig != null && DataModels.Instance.ObvevanSessionConfig.providerConfig != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.screens != null)
            {
                SSPopUpTitle = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.sendDataPopup.title;
                SssButtonText = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.sendDataPopup.sendDataText
                                    .Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName);


                // Only the client's consent is asked when the current person is not the client,
                // when the client alone was scraped, or when no partner has any Done data. Partner
                // consent is shown only when the client is acting and a partner has results.
                if (!isClient || (DataModels.Instance.ScrappingOption == ScrappingOption.Client ||
                   partnerList == 0))
                {
                    IsPartnerConsent = false;
                    IsClientConsent = true;
                }
                else
                {
                    IsPartnerConsent = true;
                    IsClientConsent = false;
                }
            }

        }

        /// <summary>
        /// Async void is used because this is a command handler. CanNavigate stays false while it
        /// runs, which disables ButtonClickCommand and SSBtnCommand through ObservesCanExecute so a
        /// second tap cannot start the flow twice.
        /// </summary>
        private async void ExecuteButtonClickCommand()
        {
            CanNavigate = false;
            // Check All Datasource Scrapped
            if (DataModels.Instance.AllDataSourceScrapped)
            {
                // The send-to-provider popup is skipped for sessions without an invite. Those
                // sessions show the PDF button instead.
                if (DataModels.Instance.FingerprintRequest == null || !DataModels.Instance.FingerprintRequest.IsAppWithoutInvite)
                {
                    // The popup text is rebuilt on every click so it reflects the current consent
                    // state.
                    SSPopUpContent = SetSaveAndSendText();
                    ShowOverlay = true;
                    DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                    SaveandSendDisplayPopUp = true;
                    // The navigation event is set twice in a row. "MoveLineToFinish" is the final
                    // value any listener reading the property will see.
                    DataModels.Instance.TriggerNavigationEvent = "MoveLineToFinish";
                }
            }
            else
            {
                // Navigate to WebView, in that You can continue Scrapping
                NavigateToWebView();
            }
            // CanNavigate is re-enabled here. It is not in a finally block, so an exception above
            // would leave it false.
            CanNavigate = true;
        }

        /// <summary>
        /// Only a checked box creates a permission. Unchecking sends nothing here.
        /// </summary>
        public void OnCheckBoxChecked(bool value)
        {
            if (value)
            {
                Permission perm = null;

                perm = SetPermissionValues();
                
                    perm.permissionToShare = value;
                    PermissionToShare(perm);
            }
        }

        /// <summary>
        /// The person type is decided only by isClient, "Client" or "Partner". The permission text
        /// carries the anonymized name, which is empty by default.
        /// </summary>
        private Permission SetPermissionValues()
        {
            Permission perm = new Permission();
            if (isClient)
            {
                perm.personType = "Client";
            }
            else
            {
                perm.personType = "Partner";
            }
            perm.permissionText = anonymizePersonName;

            return perm;
        }

    }    

}
