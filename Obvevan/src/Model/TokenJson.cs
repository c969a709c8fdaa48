/*
 * Holds the request and response shapes for starting a session and fetching tokens, the parser for
 * scanned codes, and DataModels, the single app-wide store of session state. A QRCodeModel filled
 * by SetQRCode can be stored in DataModels.QRCode, whose setter records an App Center analytics
 * event. Setting the fingerprint request's session id also sets the App Center user id.
 * DataModels.Clear and ClearQRCodeDetails drop per-session data but keep device and display
 * settings, and the Trigger properties turn plain assignments into events for subscribers.
 */
using Microsoft.AppCenter;
using Obvevan.Common;
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.NavigationControlModel;
using Obvevan.Model.SessionJson;
using Obvevan.Model.TokenJson;
using Obvevan.ViewModels;
using System;
using System.Collections.Generic;

namespace Obvevan.Model
{
    /// <summary>
    /// Request body fields for starting a session. DisablePartner is text here, while QRCodeModel
    /// holds it as a bool and TokenDataModel as a nullable bool.
    /// </summary>
    public class StartObvevanSessionRequest
    {
        public string Provider { get; set; }
        public string ObvevanType { get; set; }
        public DateTime? DateCreated { get; set; }
        public string CdmVersion { get; set; }
        public string Partner { get; set; }
        public List<string> RequestedDocuments { get; set; }
        public string Mobile2Mobile { get; set; }
        public string RemoteIPAddress { get; set; }
        public string OSName { get; set; }
        public string OSVersion { get; set; }
        public string ScreenResolution { get; set; }
        public string ConsentCode { get; set; }
        public string TestCaseId { get; set; }
        public string OdmSetName { get; set; }
        public string DisablePartner { get; set; }
        public string Id { get; set; }
    }

    public class ObvevanSessionResponse
    {
        public string Type { get; set; }
        public string ObvevanSessionId { get; set; }
        public string ProviderCode { get; set; }
        public string ObvevanServiceId { get; set; }
    }

    public class AccessTokenModel
    {
        public string AccessToken { get; set; }
    }

    /// <summary>
    /// HasError is typed as a string here, while TokenResponseModel and ServiceResponse use bool.
    /// </summary>
    public class APIResponse
    {
        public string Result { get; set; }
        public string HasError { get; set; }
        public string ResultMessage { get; set; }
    }

    /// <summary>
    /// Holds the fields that SetQRCode parses from a code, plus origin and option fields that
    /// SetQRCode does not fill; ResetAll clears only part of it.
    /// </summary>
    public class QRCodeModel
    {
        /// <summary>
        /// Guid
        /// </summary>
        public string Guid { get; set; }
        public string ProviderCode { get; set; }
        public string ProviderType { get; set; }
        public string ConsentCode { get; set; }
        public bool AuthenticateFromAppUrl { get; set; }
        public bool ValidQrCode { get; set; }
        public string Environment { get; set; }
        public string OriginURL { get; set; }
        public string OriginButtonText { get; set; }

        public bool LogFailedDataSource { get; set; }

        public bool DisablePartner { get; set; }

        public string OdmSetName { get; set; }

        public bool IsValidateAppLink { get; set; }

        /// <summary>
        /// Validate qr code format and parameter details
        /// </summary>
        /// <param name="qrCode"></param>
        /// <returns></returns>
        public bool SetQRCode(string qrCode)
        {
            // The code must be non-empty and contain exactly three commas, which gives four
            // fields: provider code, guid, provider type and environment.
            if (!ValidateQRCode(qrCode))
            {
                return false;
            }

            string[] data = qrCode.Split(',');
            // Each field is trimmed of spaces and double quotes, so a first field written as "ABC"
            // with a leading space yields ProviderCode ABC. These properties stay assigned even
            // when the checks below return false.
            ProviderCode = data[0]?.Trim(new char[] { ' ', '"' });
            Guid = data[1]?.Trim(new char[] { ' ', '"' });
            ProviderType = data[2]?.Trim(new char[] { ' ', '"' });
            Environment = data[3]?.Trim(new char[] { ' ', '"' });
            Guid tempGuid = System.Guid.Empty;
            System.Guid.TryParse(Guid, out tempGuid);
            // A provider code shorter than three characters, or a guid that fails to parse or
            // parses to Guid.Empty, rejects the code. On success ValidQrCode and
            // LogFailedDataSource are set to true, and a later failed call does not clear either
            // of them.
            if (ProviderCode.Length < 3 || tempGuid == System.Guid.Empty)
            {
                return false;
            }
            else
            {
                ValidQrCode = true;
                LogFailedDataSource = true;
                return true;
            }
        }

        private bool ValidateQRCode(string qrCode)
        {
            // Regex.Matches on a literal comma only counts commas; null or empty input is rejected
            // before the count is taken.
            if (string.IsNullOrEmpty(qrCode) || System.Text.RegularExpressions.Regex.Matches(qrCode, ",").Count != 3)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears the parsed identity and origin fields and sets LogFailedDataSource back to true;
        /// ValidQrCode, Environment, ConsentCode, DisablePartner, OdmSetName and IsValidateAppLink
        /// keep their values.
        /// </summary>
        public void ResetAll()
        {
            Guid = string.Empty;
            ProviderCode = string.Empty;
            ProviderType = string.Empty;
            AuthenticateFromAppUrl = false;
            OriginURL = string.Empty;
            OriginButtonText = string.Empty;
            LogFailedDataSource = true;
        }
    }

    /// <summary>
    /// Process-wide store for the current session, device details, navigation display sizes and UI
    /// event triggers, reached through Instance; the private constructor and the eager static field
    /// make it the only instance.
    /// </summary>
    public class DataModels
    {
        private QRCodeModel _qrCode;

        private DataModels()
        {
            BlockedURL = new List<BlockedResource>();
            PhoneDetails = new PhoneInfo();
            ThirdPartyDetails = new List<ThirdPartyDetail>();
            CrawlPathLogs = new List<CrawlPathLog>();
            ScrappedPages = new List<ScrappedPage>();
            LinksInWebView = new List<string>();
            FingerprintRequest = new TokenRequestModel();
            Fingerprint2Request = new Token2RequestModel();
            ImageWidth = 40;
            ImageHeight = 40;
            ImageLineHeight = 40;
            ImageLineWidth = 28;
            NavigationMargin = -35;
            EventOrder = 2;
            this.AppConfiguration = new AppConfiguration();
            TriggerLormenixEvent = 0;
            EncodedImages = new List<string>();
            IsNotificationPermissionSet = true;
            ObsData = new Common.ObsResultData();
            SelectedSessionCardView = new SeesionCardView();
            ScrappedPerson = new List<Model.SessionJson.ScrappedPerson>();
            UpoScrapedPerson = new List<Model.SessionJson.UpoScrapedPerson>();
            PDFs = new List<PdfFile>();
            UpoPartnerSelection = false;
        }

        private static DataModels instance = new DataModels();

        public static DataModels Instance => instance;

        public List<PdfFile> PDFs { get; set; }

        /// <summary>
        /// Ends a session by running ClearQRCodeDetails, nulling the list and data source state,
        /// and replacing the logs, scraped data, PDFs and blocked URLs with new empty lists, so a
        /// reference a caller kept to an old list no longer sees updates. Members it does not
        /// touch, such as PhoneDetails, AppConfiguration, ProviderProperties, ObsData,
        /// EncodedImages, the navigation sizes and event subscribers, carry over to the next
        /// session.
        /// </summary>
        public void Clear()
        {
            ClearQRCodeDetails();
            ExpandableListData = null;
            CurrentDataSource = null;
            ClientContext = null;
            DisplayScrappingResult = false;
            AllDataSourceScrapped = false;
            ScrappingOption = null;
            AccordianDataList = null;
            AccordianHeaderList = null;
            ListTitle = "";
            ErrorType = null;
            ThirdPartyDetails = new List<ThirdPartyDetail>();
            CrawlPathLogs = new List<CrawlPathLog>();
            ScrappedPages = new List<ScrappedPage>();
            LinksInWebView = new List<string>();
            ScrappedPerson = new List<Model.SessionJson.ScrappedPerson>();
            UpoScrapedPerson = new List<Model.SessionJson.UpoScrapedPerson>();
            // The new request keeps only the OS name, OS version, screen resolution and app name,
            // and everything else is dropped. The ObvevanSessionId setter is not run, so the App
            // Center user id is left as it was.
            FingerprintRequest = new TokenRequestModel(FingerprintRequest.OSName, FingerprintRequest.OSVersion, FingerprintRequest.ScreenResolution, FingerprintRequest.AppName);
            // EventOrder goes back to the constructor's value of 2.
            EventOrder = 2;
            PDFs = new List<PdfFile>();
            UpoPartnerSelection = false;
            BlockedURL = new List<BlockedResource>();
        }

        /// <summary>
        /// Drops the scanned code, the access token and the session config; assigning null to
        /// QRCode sends no analytics event.
        /// </summary>
        public void ClearQRCodeDetails()
        {
            QRCode = null;
            TokenModel = null;
            ObvevanSessionConfig = null;
            ErrorType = null;

            // This is done here as well as in Clear, so clearing only the QR code details also
            // discards the previous fingerprint data.
            FingerprintRequest = new TokenRequestModel(FingerprintRequest.OSName, FingerprintRequest.OSVersion, FingerprintRequest.ScreenResolution, FingerprintRequest.AppName);
        }

        public string MOHCookie { get; set; }

        public QRCodeModel QRCode
        {
            get { return _qrCode; }
            set
            {
                _qrCode = value;
                // Only non-null assignments are tracked, and each one, even of the same model
                // again, sends an App Center event with the environment, provider code and
                // provider type.
                if (_qrCode != null)
                {
                    var name = "QR code has been obtained";

                    var properties = new Dictionary<string, string> {
                        { "Environment", _qrCode.Environment },
                        { "ProviderCode", _qrCode.ProviderCode },
                        { "ProviderType", _qrCode.ProviderType }
                    };

                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name, properties);
                }
            }
        }

        public AccessTokenModel TokenModel { get; set; }
        public ObvevanSessionConfig ObvevanSessionConfig { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<ListModel.ExpandableListGroup> ExpandableListData { get; set; }
        public ScrappedDataSource CurrentDataSource { get; set; }
        public object ClientContext { get; set; }
        public bool DisplayScrappingResult { get; set; }
        public bool AllDataSourceScrapped { get; set; }
        public List<BlockedResource> BlockedURL { get; set; }
        public bool UpoPartnerSelection { get; set; }
        public List<Model.SessionJson.ScrappedPerson> ScrappedPerson {get;set;}
        public List<Model.SessionJson.UpoScrapedPerson> UpoScrapedPerson { get; set; }
        public ScrappingOption? ScrappingOption { get; set; }
        public List<Accordian> AccordianDataList { get; set; }
        public List<AccordianHeader> AccordianHeaderList { get; set; }
        public string ListTitle { get; set; }
        public DateTime? SleepTime { get; set; }
        public PhoneInfo PhoneDetails { get; set; }
        public ErrorType? ErrorType { get; set; }
        public string ErrorDetail { get; set; }
        public List<Crawldomains> CurrentCrawldomains { get; set; }
        public List<ThirdPartyDetail> ThirdPartyDetails { get; set; }
        public List<CrawlPathLog> CrawlPathLogs { get; set; }
        public DateTime AppStartTime { get; set; }
        public List<ScrappedPage> ScrappedPages { get; set; }
        public List<string> LinksInWebView { get; set; }
        public TokenRequestModel FingerprintRequest { get; set; }
        public Token2RequestModel Fingerprint2Request { get; set; }
        public Themes.ProviderProperties ProviderProperties { get; set; }
        /// <summary>
        /// This will take care the Line height from one step to another ( height is the vertical space that should be filled in navigation progress)
        /// </summary>
        public int ImageLineHeight { get; set; }
        /// <summary>
        /// This will take care the Line width from one step to another ( width is the horizental space that should be filled in navigation progress)
        /// </summary>
        public int ImageLineWidth { get; set; }

        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
        /// <summary>
        /// Controls: The negative pixel space where the navigation index image is show.
        /// </summary>
        public int NavigationMargin { get; set; }
        /// <summary>
        /// Controls: The Display of navigation progress. 
        /// </summary>
        public int EventOrder { get; set; }

        public AppConfiguration AppConfiguration { get; set; }

        public DateTime DurationStartTime { get; set; }

        public List<string> wozLinks { get; set; }

        /// <summary>
        /// Always returns the NavigationStatus singleton; assignments are ignored.
        /// </summary>
        public NavigationStatus NavigationProgress { get { return NavigationStatus.Instance; } set { } }

        public byte[] ProviderLogoByteArray { get; set; }
        public byte[] ProviderSmallLogoByteArray { get; set; }
        public bool IsSMSPermissionSet { get; set; }
        public bool IsNotificationPermissionSet { get; set; }

        /// <summary>
        /// Each Trigger property below raises its matching event on every assignment, even when the
        /// value is unchanged, so assigning a value is how subscribers get signalled.
        /// </summary>
        public event EventHandler LormenixEventHandler;
        public event EventHandler NavigationEventHandler;
        public event EventHandler NotificationPermissionEventHandler;
        public event EventHandler DisplayMandatoryAlertEventHandler;

        public List<string> EncodedImages { get; set; }
        public int triggerLormenixEvent;
        public int TriggerLormenixEvent
        {
            get { return triggerLormenixEvent; }
            // Handlers run synchronously on the assigning thread, after the new value has been
            // stored.
            set { triggerLormenixEvent = value; LormenixEventHandler?.Invoke(this, new EventArgs()); }
        }

        string triggerNavigationEvent = "";
        public string TriggerNavigationEvent
        {
            get { return triggerNavigationEvent; }
            set { triggerNavigationEvent = value; NavigationEventHandler?.Invoke(this, new EventArgs()); }
        }

        public int triggerNotificationPermissionEvent;
        public int TriggerNotificationPermissionEvent
        {
            get { return triggerNotificationPermissionEvent; }
            set { triggerNotificationPermissionEvent = value; NotificationPermissionEventHandler?.Invoke(this, new EventArgs()); }
        }

        string triggerDisplayMandatoryAlert = "";
        public string TriggerDisplayMandatoryAlert
        {
            get { return triggerDisplayMandatoryAlert; }
            set { triggerDisplayMandatoryAlert = value; DisplayMandatoryAlertEventHandler?.Invoke(this, new EventArgs()); }
        }

        /// <summary>
        /// async Notification Support
        /// </summary>
        public int triggerNotificationCustomePoupUp;
        /// <summary>
        /// This handler is a public field rather than an event, so outside code can replace it or
        /// invoke it directly.
        /// </summary>
        public EventHandler NotificationCustomPopUpEventHandler;
        public int TriggerNotificationCustomePoupUp
        {
            get { return triggerNotificationCustomePoupUp; }
            set { triggerNotificationCustomePoupUp = value; NotificationCustomPopUpEventHandler?.Invoke(this, new EventArgs()); }
        }



        ///firebase analytics
        public string FirebaseTokenId { get; set; }

        public MainPageViewModel page;

        public bool AskAppRating { get; set; }

        public Common.ObsResultData ObsData { get; set; }

        public bool IsIphone5Category { get; set; }

        public SeesionCardView SelectedSessionCardView { get; set; }
        public string AppInstanceId { get; set; }
        public string SessionId { get; set; }
        public string FirebaseIndetityId { get; set; }
    }
}

namespace Obvevan.Model.TokenJson
{
    public class TokenRequestModel
    {
        public TokenRequestModel()
        {
        }

        /// <summary>
        /// Carries only the device fields; DataModels uses it to rebuild the fingerprint request
        /// between sessions.
        /// </summary>
        public TokenRequestModel(string osName, string osVersion, string screenResolution, string appName)
        {
            OSName = osName;
            OSVersion = osVersion;
            ScreenResolution = screenResolution;
            AppName = appName;
        }

        private Guid _obvevanSessionId;
        /// <summary>
        /// Every assignment, including the same id again, also sets the App Center user id to the
        /// id's string form; neither constructor assigns it, so a newly built request leaves the
        /// user id untouched.
        /// </summary>
        public Guid ObvevanSessionId
        {
            get
            {
                return _obvevanSessionId;
            }
            set
            {
                _obvevanSessionId = value;
                AppCenter.SetUserId(_obvevanSessionId.ToString());
            }
        }

        public string RemoteIPAddress { get; set; }
        public string OSName { get; set; }
        public string OSVersion { get; set; }
        public string TACCode { get; set; }
        public string ScreenResolution { get; set; }
        public string AppName { get; set; }
        public bool IsAppWithoutInvite { get; set; }
    }

    public class TokenResponseModel
    {
        public string Result { get; set; }
        public bool HasError { get; set; }
        public string ResultMessage { get; set; }
    }

    /// <summary>
    /// Second request shape holding only the provider and type; DataModels creates an empty one at
    /// startup.
    /// </summary>
    public class Token2RequestModel
    {
        public Token2RequestModel()
        {

        }

        public Token2RequestModel(string provider, string obvevanType)
        {
            Provider = provider;
            ObvevanType = obvevanType;
        }
        public string Provider { get; set; }
        public string ObvevanType { get; set; }
        
    }
}
