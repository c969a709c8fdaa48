/*
 * Holds the app's settings and fixed texts as members of one static class: service addresses and
 * endpoint names, HTTP header names, image file names and colour codes, page names, user-facing
 * Dutch messages, and values for certificate and device checks. Apart from building its lists and
 * objects when the class is first used, it runs no logic; other code reads these members directly
 * through Constant. Members declared const are copied into each caller at compile time, so
 * changing one means rebuilding everything that uses it. Static fields are read at run time and,
 * being public and writable, can be changed by any code, after which every later reader sees the
 * new value. The error and popup definitions are single shared object instances, not copies.
 */
using Obvevan.Enums;
using Obvevan.Model;
using System;
using System.Collections.Generic;

namespace Obvevan.Constants
{
    /// <summary>
    /// Static fields are initialised once, in the order written, before the class is first used.
    /// Reading a const from an initializer always gives its value. An initializer that read a
    /// static field declared further down would see null or zero instead.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// A public static bool, so any code can switch it at run time. Code that checks it after
        /// the write sees the change; code that copied it earlier keeps the old value.
        /// </summary>
        public static bool EnableRating = true;

        /// <summary>
        /// Same kind of run-time switch as EnableRating; no member of this class reads either flag.
        /// </summary>
        public static bool EnableOBS = true;

        /// <summary>
        /// Because this is const, a test such as if (Constant.IsProductionBuild) is decided at
        /// compile time: the other branch is never reached and may draw unreachable-code warnings.
        /// Flipping it needs a rebuild of every assembly that reads it, since each one holds its
        /// own copy of the value.
        /// </summary>
        public const bool IsProductionBuild = true;

        /// <summary>
        /// Static rather than const, so it can be reassigned at start-up. Any read made before that
        /// assignment still sees Obvevan.
        /// </summary>
        public static AppName AppName = AppName.Obvevan;

        public const string OBVEVAN_PROVIDER = "PCP";

        public const string OBVEVAN_TYPE = "P04";

        /// <summary>
        /// Const, unlike BASE_URI below, so pointing this address elsewhere, for instance when the
        /// version number inside its path changes, means recompiling rather than assigning a new
        /// value at start-up.
        /// </summary>
        public const string CONFIGURATION_URL = "https://mobile.obvevan.nl/PensionChecker/1.2.4/app_config.json";

        /// <summary>
        /// Ends in a slash, and the endpoint names in this block have no leading slash but end in
        /// one. BASE_URI + GET_TOKEN_API therefore puts exactly one slash before GetToken and one
        /// after it. Being a writable static, it can be pointed at another server at run time, and
        /// any concatenation done afterwards uses the new value.
        /// </summary>
        public static string BASE_URI = "https://mobile-api.obvevan.nl/";

        public const string MS_APP_CENTER = "android=YOUR_ANDROID_APP_SECRET;ios=YOUR_IOS_APP_SECRET";

        /// <summary>
        /// Endpoint names keep one shape: no leading slash and one trailing slash. A new name
        /// written as "/Foo" would give a doubled slash after BASE_URI, and one without the
        /// trailing slash would change the resulting path.
        /// </summary>
        public const string GET_TOKEN_API = "GetToken/";

        public const string GET_TOKEN2_API = "GetToken2/";

        public const string GET_OBVEVAN_SESSION_API = "GetObvevanSession/";

        public const string INTERPRETDATASOURCE_API = "InterpretDataSource/";

        public const string SAVEANDSENDAPP_API = "SaveAndSendApplicationHttpPostJson/";
        /// <summary>
        /// HTTP header names are compared without regard to case, so the mixed casing here and in
        /// FIREBASE_TOKEN_HEADER does not matter on the wire. The spelling must still match exactly
        /// what the server reads.
        /// </summary>
        public const string TOKEN_HEADER = "DalvoTor-Auth-Token";

        public const string FIREBASE_TOKEN_HEADER = "Firebase-Token";
        public const string SETPERMISSION_API = "SetSharePermission/";

        public const string SAVE_PHONE_DETAILS = "SavePhoneDetails/";

        public const string SAVE_ERROR_LOG_FOR_MOBILE_APP = "SaveErrorLogForMobileApp/";

        public const string CHECK_FINGER_PRINT = "CheckFingerprint/";

        public const string LOG_USER_EVENT_FOR_MOBILEAPP = "LogUserEventForMobileApp/";

        public const string LOGDATASOURCE = "LogDataSource/";

        public const string GET_TRANSACTION_LOG_DATA = "GetTransactionLogData/";

        public const string COUNTRY_NEDERLAND = "Nederland";

        /// <summary>
        /// A multi-character delimiter. Splitting "a##@@##b" on it with string.Split(new[] {
        /// InterPretResultMessageSplitString }, StringSplitOptions.None) yields "a" and "b". Any
        /// message text that itself contains this sequence is cut in two at that point.
        /// </summary>
        public const string InterPretResultMessageSplitString = "##@@##";

        public const string SENDNOTIFICATION = "SendNotification/";

        public const string DeleteBronData = "DeleteBronData/";

        public const string GET_OBS_SESSION_EXPIRY_DATE = "GetObsSessionExpirtyDate/";

        public const string CLIENT_CONTEXT_TO_PDF = "ClientContextToPdf/";

        public const string UPDATE_RATE_APP_STATUS = "UpdateRateAppStatus/";

        #region Constants

        /// <summary>
        /// Despite the region name, the fields here are writable statics, not const.
        /// COLLAPSE_ARROW_ICON below copies the const DownArrowImage, which the compiler
        /// substitutes directly, so it gets the right value even though DownArrowImage is declared
        /// further down. Assigning COLLAPSE_ARROW_ICON later leaves DownArrowImage unchanged.
        /// </summary>
        public static string SCAN_RESULT_STRING = "scanResult";

        public static string ERRORNEOUS_SCAN_RESULT = "ERRORNEOUSSCANRESULT";

        public static string SESSIONRESPONSE_RESULT_STRING = "SessionResponse";

        public static string PROVIDER_CODE = "OCK";

        public static string DURATION = "Duration";

        /// <summary>
        /// Details view collapse arrow icon
        /// </summary>
        public static string COLLAPSE_ARROW_ICON = Constant.DownArrowImage;

        #endregion Constants

        public const int URL_SEGMENT_MAX_LENGTH = 12;

        public const int AUTO_CLEAR_DATA_INTERVAL = 310000;

        /// <summary>
        /// Image names in this class are bare file names with an extension, not paths. They have to
        /// match the bundled files exactly, and case counts on file systems that are
        /// case-sensitive.
        /// </summary>
        public static string Logo = "logo.png";

        public static string ADDRESS_BAR_ERROR_IMAGE = "error_address.png";

        /// <summary>
        /// The address bar success image
        /// </summary>
        public static string ADDRESS_BAR_SUCCESS_IMAGE = "lock_green.png";

        public static string QRCODEIMAGE = "QRCodeInfo.png";

        public const string LoadingPopupImage = "loading.png";

        public const string ErrorIcon = "ErrorIcon.png";
        #region Color Codes

        /// <summary>
        /// Colours are written as '#' followed by six hex digits for red, green and blue, with no
        /// alpha part. Several constants share a value but are separate: this one and
        /// DarkBlueColorCode, or MainPageFooterActiveStartImageTextColor and WhiteColorCode.
        /// Changing one leaves the other as it was.
        /// </summary>
        public const string MainPageFooterActiveImageTextColor = "#1B404D";

        public const string MainPageFooterActiveStartImageTextColor = "#FFFFFF";

        public const string MainPageFooterActiveImageBackroundColor = "#FFC0CB";

        public const string MainPageFooterInActiveImageTextColor = "#8C8C8C";

        public const string ActiveDataSourceBackgroundColor = "";

        public const string DarkBlueColorCode = "#1B404D";

        public const string GreyColorCode = "#8A8A8A";

        public const string RedColorCode = "#940000";

        public const string WhiteColorCode = "#FFFFFF";

        public const string LightGreyColorCode = "#EDEDED";

        #endregion Color Codes

        #region Images

        public const string SaveAndSendCheckBoxCheckedImageIOS = "checked_checkbox.png";

        public const string SaveAndSendCheckBoxUnCheckedImageIOS = "unchecked_checkbox.png";

        /// <summary>
        /// The title bar back arrow image
        /// </summary>
        public const string TitleBarBackArrowImage = "arrow_back.png";

        /// <summary>
        /// The navigation complete image
        /// </summary>
        public const string NavigationCompleteImage = "complete.png";

        /// <summary>
        /// The navigation step bridge active image
        /// </summary>
        public const string NavigationStepBridgeActiveImage = "activeline.png";

        /// <summary>
        /// The navigation step bridge inactive image
        /// </summary>
        public const string NavigationStepBridgeInactiveImage = "inactiveline.png";

        /// <summary>
        /// The up arrow image
        /// </summary>
        public const string UpArrowImage = "uparrow.png";

        /// <summary>
        /// The down arrow image
        /// </summary>
        public const string DownArrowImage = "downarrow.png";

        public const string AppBackgroundImageHeight568 = "Default568h@2x.png";

        public const string AppBackgroundImageHeight667 = "Default667h@2x.png";

        public const string AppBackgroundImageHeight736 = "Default@3x.png";

        public const string InterpretSuccessImage = "success.png";

        public const string MainPageLargeImage = "home.png";

        public const string NavigationActiveImagePrefix = "active";

        public const string NavigationInactiveImagePrefix = "inactive";

        public const string ActiveStartImage = "active_start.png";

        public const string ActiveOverviewImage = "active_overview.png";

        public const string ActiveAboutImage = "active_about.png";

        public const string InActiveOverviewImage = "inactive_overview.png";

        public const string InActiveAboutImage = "inactive_about.png";

        public const string DataSourceSuccessImage = "datasource_complete.png";
        public const string DataSourceActiveImage = "right_arrow_datasource_detail.png";
        #endregion Images

        /// <summary>
        /// Page names are plain strings. A misspelt value compiles fine and only fails when it is
        /// looked up at run time, so each one must match the page's name exactly, including case.
        /// </summary>
        public const string MAIN_PAGE = "MainPage";

        public const string SCANNER_PAGE = "QRCodeScanningPage";

        public const string WELCOME_SCREEN_PAGE = "WelcomeScreen";

        public const string DATESOURCE_INFO_PAGE = "DataSourceInfo";

        public const string FINISH_SCREEN_PAGE = "FinishedScreen";

        public const string ENVIRONMENT_SCREEN_PAGE = "EnvironmentScreen";

        public const string TACCODE_SCREEN_PAGE = "TACCodeScreen";

        public const string CONSENT_SCREEN = "Consent";

        public const string CARD_DETAIL = "CardViewDetail";

        public const string SELECTION_SCREEN = "SelectionScreen";

        public const string NAVIGATION_BAR_BG_COLOR = "#006666";

        /// <summary>
        /// Dotted base name of the compiled resources. It must equal the namespace-qualified name
        /// of the resource file, so moving or renaming that file or its namespace means changing
        /// this too.
        /// </summary>
        public const string LOCALIZATION_RESOURCE_ID = "Obvevan.Localization.AppResources";

        public const string PDF_SCREEN = "PDFPage";

        public const string ODMPDFSCREEN = "ODMPDFScreen";

        public const string ABOUT_DETAIL_WEBVIEW = "AboutPageDetailWebView";

        public const string COLLECTION_SCREEN = "CollectionScreen";

        /// <summary>
        /// The Dutch UI texts written directly into this class sit outside the resources named by
        /// LOCALIZATION_RESOURCE_ID, so a change made in those resources does not reach them.
        /// </summary>
        public const string ENTRY_PLACEHOLDER = "<type hier de code>";

        public const string QRCODE_POPUP_CONTENT = "Scan de QR code om door te gaan. Deze vind je op het scherm van je computer.";

        public const string QRCODE_POPUP_BUTTON_CONTENT = "Begin met scannen";

        public const string SkippedDataSourceText = "Overgeslagen";

        public const string UnAvailableDataSourceText = "Tijdelijk niet beschikbaar";

        // Lookups Visualization Type
        public const string Currency = "currency";
        /// <summary>
        /// Lowercase type keys. An ordinal comparison against "Date" or "CURRENCY" fails, so a
        /// value coming from elsewhere needs the same casing or a case-insensitive comparison.
        /// </summary>
        public const string Date = "date";
        public const string Percentage = "percentage";
        public const string Owners = "owners";

        /// <summary>
        /// Written as year-month-day with dashes. Parsing it with DateTime.ParseExact, the pattern
        /// "yyyy-MM-dd" and the invariant culture reads it the same on every device, which a
        /// culture-dependent parse does not promise.
        /// </summary>
        public static string METATDATA_DATE_OF_BIRTH_VALUE = "1964-05-28";

        public static string METATDATA_ID_RETRY = "retry";

        // "No Internet Connection" message
        public const string NO_INTERNET = "No Internet Connection";

        //"Ga eerst akkoord met de voorwaarden" message
        public const string SEND_ERROR_MESSAGE = "Ga eerst akkoord met de voorwaarden";

        /// <summary>
        /// Ends with a space, so a name can be appended directly: the prefix + "X" gives "Data to
        /// be shared with X".
        /// </summary>
        public static string CUSTOMER_CONSENT_PREFIX = "Data to be shared with ";

        public const string EMPTYURL_MESSAGE = "Empty URL";

        /// <summary>
        /// Contains a named {datasource} token, not a numeric {0}. Passing it to string.Format
        /// throws FormatException, so it has to be filled by text replacement, such as
        /// Replace("{datasource}", name).
        /// </summary>
        public static string NOTIFICATION_COULD_NOT_PROCESS = "Could not process data source {datasource}";

        public static string SITE_AVAILABILITY_ZERO = "Let op! Deze databron is op dit moment niet beschikbaar.";

        public const string MERGING_ERROR_MESSAGE = "11-Merge is not possible";

        public const string ERRORLOGTEXT = "Scrapping";

        public const string ERRORLOGCONTENT = "Scrapping Issue with Load-Stop";

        /// <summary>
        /// Table from ErrorType to the dialog texts and buttons for it. No ErrorType appears twice,
        /// so a search by type finds at most one entry. Texts hold tokens such as {datasource},
        /// {appname}, {os}, {Providername} and {providername}, which need case-sensitive text
        /// replacement rather than string.Format. Entries with DisplayErrorByAttempt set also fill
        /// the SecondFailedAttempt* members. QRCodeAuthFailed sets PlateformDependentMessage,
        /// leaves Content empty and uses ContentAndroid and ContentIOS instead. Environment.NewLine
        /// is read at run time and gives "\n" on Android and iOS. Every lookup returns the same
        /// Error objects, so editing one in place changes it for all later readers.
        /// </summary>
        public static List<Error> ErrorList = new List<Error> {
             new Error() { ErrorType = ErrorType.NetworkUnavailable, Title = "Je hebt nog geen internet verbinding", Content = "Zorg dat je een werkende internet verbinding hebt om de app te gebruiken. Start met het scannen van de QR code", NextStepText ="Opnieuw proberen", NextStepButtonVisible = true},
             new Error() { ErrorType = ErrorType.VooruitblikUnavailable, Title = "", Content = "", NextStepText ="", NextStepButtonVisible = true },
             new Error() { ErrorType = ErrorType.UpdateAvailable, Title = "", Content = "", NextStepText ="", NextStepButtonVisible = true },
             new Error() { ErrorType = ErrorType.GetObvevanSessionIntegrityCheckFailed, Title = "Je hebt nog geen internet verbinding", Content = "Zorg dat je een werkende internet verbinding hebt om de app te gebruiken. Start met het scannen van de QR code", NextStepText ="Opnieuw proberen", NextStepButtonVisible = true},
             new Error() { ErrorType = ErrorType.OutDatedOS, Title = "Je draait een verouderde versie van {os}", Content = "Upgrade jouw telefoon om de app the kunnen gebruiken. Versie {minimal version} is vereist.Je moet nu helaas de app afsluiten"},
             new Error() { ErrorType = ErrorType.InvalidAppLink, Title = "Link werkt niet", Content = "Ga terug naar je browser, ververs de pagina en begin opnieuw.", NextStepButtonVisible = true, NextStepText ="Ok"},
             new Error() { ErrorType = ErrorType.QRCodeCancelled ,Title = "QR-code scannen gestopt", Content = "Je dient de QR-code te scannen om verder te gaan", NextStepText="Scan opnieuw", NextStepButtonVisible = true},
             new Error() { ErrorType = ErrorType.AppLinkGetTokenError ,Title = "Link werkt niet meer", Content = "Ga terug naar je browser, ververs de pagina en begin opnieuw.", NextStepText="Ok", NextStepButtonVisible = true},
             new Error() { ErrorType = ErrorType.QRCodeGetTokenError, Title = "QR-code werkt niet meer", Content = "Ga naar je browser, vraag een nieuwe QR-code aan en scan opnieuw.", NextStepText="Scan opnieuw", NextStepButtonVisible = true},
             new Error() { ErrorType = ErrorType.AppLinkGetObvevanSessionError ,Title = "Link werkt niet", Content = "Ga terug naar je browser, ververs de pagina en begin opnieuw.", NextStepText="Ok", NextStepButtonVisible = true},
             new Error() { ErrorType = ErrorType.QRCodeGetObvevanSessionError, Title = "QR-code werkt niet", Content = "Ga naar je browser, vraag een nieuwe QR-code aan en scan opnieuw.", NextStepText="Scan opnieuw", NextStepButtonVisible = true},
             new Error() { ErrorType = ErrorType.InvalidQrCode ,Title = "QR-code niet herkend", Content = "Ga naar je browser, vraag een nieuwe QR-code aan en scan opnieuw.", NextStepText="Scan opnieuw" ,NextStepButtonVisible = true},
             new Error() { ErrorType = ErrorType.InvalidInterpretData, Title = "Let op!", Content = "We kunnen je gegevens op dit moment niet verwerken. Ga door naar de volgende stap.", NextStepButtonVisible = true,NextStepText="Overslaan"},
             new Error() { ErrorType = ErrorType.SendDataFailed, Title = "Let op!", Content = "Er is een fout opgetreden bij het aanspreken van de server. Probeer het opnieuw", NextStepButtonVisible = true, NextStepText ="Probeer opnieuw", AlterNativeNextStepButtonVisible = true, AlterNativeNextStepText="Annuleer"},
             new Error() { ErrorType = ErrorType.WebServiceFailed, Title = "Let op!", Content = "Er is iets verkeerd gegaan.", NextStepButtonVisible = true, NextStepText="Sluiten"},
             new Error() { ErrorType = ErrorType.FileDownload, Title = "Let op!", Content = "Bestand kan niet gedownload worden", NextStepButtonVisible = true, NextStepText="Probeer opnieuw"},
             new Error() { ErrorType = ErrorType.AppTimeoutQRCode, Title = "App te lang niet gebruikt", Content = "Voor jouw veiligheid is de sessie automatisch beëindigd. Ga naar je browser, vraag een nieuwe QR-code aan en scan opnieuw.", NextStepButtonVisible = true , NextStepText="Ok"},
             new Error() { ErrorType = ErrorType.AppTimeoutApplink, Title = "App te lang niet gebruikt", Content = "Voor jouw veiligheid is de sessie automatisch beëindigd. Ga terug naar je browser, ververs de pagina en begin opnieuw.", NextStepButtonVisible = true, NextStepText="Ok"},
             new Error() { ErrorType = ErrorType.CertificatePublicKeyInValid, Title = "Let op!", Content = "Er is iets misgegaan. Ga verder met de volgende bron.", NextStepButtonVisible = true, NextStepText="Probeer opnieuw"},
             new Error() { ErrorType = ErrorType.CrawlDomainError, Title = "Let op!", Content = "Er is iets misgegaan. Ga verder met de volgende bron.", NextStepButtonVisible = true, NextStepText="Overslaan"},
             new Error() { ErrorType = ErrorType.CrawlPathMismatch, Title = "Let op!", Content = "Er is iets misgegaan. Ga verder met de volgende bron.", NextStepButtonVisible = true, NextStepText="Overslaan"},
             new Error() { ErrorType = ErrorType.CrawlPathInvalid, Title= "Let op!", Content ="Er is iets misgegaan. Probeer opnieuw of sla deze bron over.", NextStepButtonVisible = true, NextStepText="Probeer opnieuw", LinksInContent = true, AlterNativeNextStepText ="Overslaan" , AlterNativeNextStepButtonVisible= true},
             new Error() { ErrorType = ErrorType.CrawlLogicLoadURL, Title= "Let op!", Content ="Er is een onverwachte fout opgetreden. Probeer het opnieuw", NextStepButtonVisible = true, NextStepText="Probeer opnieuw" , AlterNativeNextStepButtonVisible= true, AlterNativeNextStepText ="Overslaan"},
             new Error() { ErrorType = ErrorType.ScrapingTimeExceededForDS, Title= "Fout tijdens ophalen", Content = "Er is een onverwachte fout opgetreden. Het ophalen is gestopt.", NextStepButtonVisible = true, NextStepText="Probeer opnieuw", AlterNativeNextStepButtonVisible = true, AlterNativeNextStepText ="Overslaan" },
             new Error() { ErrorType = ErrorType.ScrapingTimeExceededForPage, Title= "Fout tijdens ophalen", Content = "Er is een onverwachte fout opgetreden. Het ophalen is gestopt.", NextStepButtonVisible = true, NextStepText="Probeer opnieuw", AlterNativeNextStepButtonVisible = true, AlterNativeNextStepText ="Overslaan" },
             new Error() { ErrorType = ErrorType.PageLoadTimeExceeded, Title= "Fout tijdens ophalen", Content = "Er is een onverwachte fout opgetreden. Het ophalen is gestopt.", NextStepButtonVisible = true, NextStepText="Probeer opnieuw", AlterNativeNextStepButtonVisible = true, AlterNativeNextStepText ="Overslaan" },
             new Error() { ErrorType = ErrorType.MaxPageLoadsExceeded, Title= "Fout tijdens ophalen", Content = "Er is een onverwachte fout opgetreden. Het ophalen is gestopt.", NextStepButtonVisible = true, NextStepText="Probeer opnieuw", AlterNativeNextStepButtonVisible = true, AlterNativeNextStepText ="Overslaan" },
             new Error() { ErrorType = ErrorType.CrawlLogicJavascriptExecution, Title= "Let op!", Content ="Er is iets verkeerd gegaan.", NextStepButtonVisible = true, NextStepText="Probeer opnieuw" , AlterNativeNextStepButtonVisible= true, AlterNativeNextStepText ="Overslaan"},
             new Error() { ErrorType = ErrorType.QRCodeAuthFailed, Title = "De mobiele link is niet meer geldig", PlateformDependentMessage = true , ContentAndroid ="Sluit de app volledig af: Druk op de knop links van de Home button Veeg de {Providername} app weg En ga terug naar de webpagina waar je {Providername} hebt gestart", ContentIOS= "Sluit de app volledig af: Druk 2 maal op de Home knop Veeg de {Providername} app naar boven En ga terug naar de webpagina waar je {Providername} hebt gestart.",Content = "", NextStepButtonVisible = false},
             new Error() { ErrorType = ErrorType.DataNotRetrieved, Title = "Geen gegevens opgehaald", Content = "Er zijn nog geen gegevens verzameld." + Environment.NewLine + " Je kunt daarom niets versturen.", NextStepButtonVisible = true,NextStepText="Opnieuw" },
             new Error() { ErrorType = ErrorType.ViaWithNoData, Title = "Let op!", Content = "Er is geen vooraf ingevulde aangifte voor u beschikbaar. Vervolg met de volgende stap.", NextStepButtonVisible = true,NextStepText="Overslaan"},
             new Error() { ErrorType = ErrorType.InvalidTACCode, Title = "Let op!", Content = "De ingevoerde autorisatiecode is niet juist of niet meer geldig. Voer opnieuw in of sluit de app en start opnieuw bij de aanbieder.", NextStepButtonVisible = true,NextStepText="Opnieuw"},
             new Error() { ErrorType = ErrorType.NetworkConnectionLostInInterPrert, Title = "Let op!", Content ="Er is iets misgegaan", NextStepButtonVisible = true,NextStepText="Opnieuw proberen" },
             new Error() { ErrorType = ErrorType.RequestTimeOutInInterPrert, Title = "Let op!", Content ="Er is iets misgegaan", NextStepButtonVisible = true,NextStepText="Opnieuw proberen" },
             new Error() { ErrorType = ErrorType.DigidAppLogin, Title = "DigiD app", Content= "{appname} ondersteunt de DigiD app nog niet. Gebruik SMS voor 2-factor authenticatie.", NextStepButtonVisible = true, NextStepText="Opnieuw"},
             new Error() { ErrorType = ErrorType.UserActionRequiredInMOH, Title = "Mijnoverheid instellen", Content= "U moet eerst nog wat zaken instellen voor u mijnoverheid kunt gebruiken.<br/> Ga naar <a href='https://mijn.overheid.nl'>mijn.overheid.nl</a> en stel uw account daar in.", NextStepButtonVisible = true, NextStepText="Opnieuw", LinksInContent=true, AlterNativeNextStepText="Overslaan", AlterNativeNextStepButtonVisible=true},
             new Error() { ErrorType = ErrorType.TestCaseNotFound, Title="Let op!", Content="We kunnen je gegevens op dit moment niet verwerken. Ga door naar de volgende stap.", NextStepButtonVisible = true, NextStepText="Overslaan"},
             new Error() { ErrorType = ErrorType.DigidLoginSessionExpired, Title = "Sessie is verlopen", Content="Log opnieuw in bij {datasource}", NextStepButtonVisible = true, NextStepText="Probeer opnieuw"},
             new Error() { ErrorType = ErrorType.MergeNotPossible, Title = "Samenvoegen lukt niet", Content = "De gegevens uit deze databron kunnen niet worden samengevoegd met de informatie uit de al opgehaalde gegevens. Er staan personen in die niet tot hetzelfde huishouden behoren.", NextStepButtonVisible = true, NextStepText="Opnieuw", LinksInContent=true, AlterNativeNextStepText="Overslaan", AlterNativeNextStepButtonVisible=true, SecondFailedAttemptContent="Dit identiteitsbewijs komt niet overeen met de persoon/personen in de eerder verzamelde gegevens en kan dus niet worden gebruikt.", SecondFailedAttemptNextStepButtonVisible=true, SecondFailedAttemptNextStepText="Naar volgende stap", DisplayErrorByAttempt = true},
             new Error() { ErrorType = ErrorType.LormenixProcessingFailed, Title = "Helaas", Content = "Het is niet gelukt om op basis van de gemaakte foto jouw identiteitsbewijs te controleren." + Environment.NewLine + "Wil je het nog een keer proberen?", SecondFailedAttemptContent="Het is niet gelukt om op basis van de gemaakte foto jouw identiteitsbewijs te controleren.", NextStepButtonVisible = true, NextStepText ="Probeer opnieuw", AlterNativeNextStepButtonVisible = true, AlterNativeNextStepText ="Overslaan", SecondFailedAttemptNextStepButtonVisible = true, SecondFailedAttemptNextStepText ="Naar volgende stap" , DisplayErrorByAttempt = true},
             new Error() { ErrorType = ErrorType.LormenixExpiredIdAllowed, Title = "Helaas", Content = "Je identiteitsbewijs is verlopen maar kan wel gekoppeld worden met je gegevens." + Environment.NewLine + "Wil je opnieuw proberen met een geldig identiteitsbewijs of deze gegevens gebruiken?", SecondFailedAttemptContent="Je identiteitsbewijs is verlopen maar kan wel gekoppeld worden met je gegevens.", NextStepButtonVisible = true, NextStepText ="Probeer opnieuw", AlterNativeNextStepButtonVisible = true, AlterNativeNextStepText ="Gebruik gegevens", SecondFailedAttemptNextStepButtonVisible = true, SecondFailedAttemptNextStepText ="Gebruik gegevens", DisplayErrorByAttempt = true},
             new Error() { ErrorType = ErrorType.LormenixExpiredIdNotAllowed, Title = "Helaas", Content = "Je identiteitsbewijs is verlopen en kan niet gekoppeld worden met je gegevens" + Environment.NewLine + "Wil je het nog een keer proberen met \veen geldig identiteitsbewijs?", SecondFailedAttemptContent="Je identiteitsbewijs is verlopen en kan niet gekoppeld worden met je gegevens", NextStepButtonVisible = true, NextStepText ="Probeer opnieuw", AlterNativeNextStepButtonVisible = true, AlterNativeNextStepText ="Overslaan", SecondFailedAttemptNextStepButtonVisible = true, SecondFailedAttemptNextStepText ="Naar volgende stap", DisplayErrorByAttempt = true},
             new Error() { ErrorType = ErrorType.LoginwithSMSerror, Title = "Let op!", Content = "Je kan op deze manier niet inloggen want \"controle via sms\" staat niet aan voor jou bij DigiD. Dit kan je aanvragen via DigiD.nl. ", NextStepButtonVisible = true, NextStepText ="Opnieuw", LinksInContent=true, AlterNativeNextStepText="Overslaan", AlterNativeNextStepButtonVisible=true},
             new Error() { ErrorType = ErrorType.LoginWithDatasourceAvailabilityZero, Title = "{datasource} is verplicht", Content = "{datasource} kan niet worden overgeslagen.", NextStepButtonVisible = true, NextStepText ="Ok", LinksInContent=false, AlterNativeNextStepText="Overslaan", AlterNativeNextStepButtonVisible=false},
             new Error() { ErrorType = ErrorType.LoginWithDatasourceAvailabilityZeroObvevanSession, Title = "{datasource} tijdelijk niet beschikbaar", Content = "Voor {providername} is {datasource} verplicht. Je kan daarom nu niet starten. Probeer later opnieuw.", NextStepButtonVisible = true, NextStepText ="Ok", LinksInContent=false, AlterNativeNextStepText="Overslaan", AlterNativeNextStepButtonVisible=false},
             new Error() { ErrorType = ErrorType.UnknownToDuo, Title = "Onbekend bij DUO", Content = "DUO geeft aan dat er geen gegevens van je bekend zijn. Er zijn dus geen gegevens opgehaald.", NextStepButtonVisible = true, NextStepText ="Oke"},
             new Error() { ErrorType = ErrorType.LinkNotSupported, Title = "Link niet ondersteund", Content = "Je kan deze link niet in de app openen.  Lukt inloggen met SMS-code niet? Ga naar <a href='https://www.digid.nl/inlogmethodes/sms-controle/'>https://www.digid.nl/inlogmethodes/sms-controle/</a> voor meer informatie.", NextStepButtonVisible = true, NextStepText ="Ok", LinksInContent=true},
             new Error() { ErrorType = ErrorType.WrongUserNamePasswordSessionExpired, Title = "Inloggen tijdelijk niet mogelijk", Content = "Je Obvevan-sessie is gestopt. Ga als inloggen weer mogelijk is naar je browser en begin opnieuw.", NextStepButtonVisible = true, NextStepText ="Ok"},
             new Error() { ErrorType = ErrorType.RetryThreeTimeError, Title = "Website reageert niet", Content = "De website van {datasource} reageert niet. Probeer het nogmaals", NextStepButtonVisible = true, NextStepText ="Opnieuw", LinksInContent=true, AlterNativeNextStepText="Overslaan"},
             new Error() { ErrorType = ErrorType.RevokeConsentError, Title = "Kan geen verbinding maken", Content = "Je toestemming is niet ingetrokken omdat er geen verbinding gemaakt kon worden. ", NextStepButtonVisible = true, AlterNativeNextStepButtonVisible = true, NextStepText ="Probeer opnieuw", AlterNativeNextStepText="Probeer later"},
             new Error() { ErrorType = ErrorType.MohBusyGettingData, Title = "Ophalen gegevens lukt niet", Content = "De pagina bij MijnOverheid kan niet laden. Probeer het opnieuw of sla deze bron over.", NextStepButtonVisible = true, NextStepText ="Opnieuw", AlterNativeNextStepButtonVisible = true, AlterNativeNextStepText="Overslaan"},
             new Error() { ErrorType = ErrorType.WrongSMSSessionExpired, Title = "Inloggen tijdelijk niet mogelijk", Content = "Start opnieuw op het moment dat DigiD dit weer toestaat.", NextStepButtonVisible = true, NextStepText ="Ok"},
             new Error() { ErrorType = ErrorType.IntegrityVerificationFailed, Title = "Verzamelen gestopt", Content = "Er is een fout opgetreden die je blokkeert om verder te gaan. De app gaat terug naar het beginscherm.", NextStepButtonVisible = true, NextStepText ="Ok"},
             new Error() { ErrorType = ErrorType.SaveAndSendMultipleSendFailed, Title = "Verzenden mislukt", Content = "Er kon geen verbinding gemaakt worden met {Providername}", NextStepButtonVisible = true, NextStepText ="Ok"},
        };

        /// <summary>
        /// One shared PopUpDetail: every reader gets the same object. Replacing {appname} in its
        /// Content in place would leave no token for the next use, so copy the texts before
        /// substituting. Members not set here keep whatever default PopUpDetail gives them.
        /// </summary>
        public static PopUpDetail NotificationPopupDetail = new PopUpDetail()
        {
            Title = "Verzenden gelukt!",
            Content = "{appname} houdt je graag op de hoogte. Wil je notificaties ontvangen?",
            NextStepText = "Ja, graag",
            AlterNativeNextStepText = "Nee, bedankt"
        };

        /// <summary>
        /// The {appname} token sits in Title only. The two answers are NextStepText and
        /// AlterNativeNextStepText. The same sharing rule as for NotificationPopupDetail applies.
        /// </summary>
        public static PopUpDetail RatingPopupDetail = new PopUpDetail()
        {
            Title = "Vind je {appname} handig?",
            Content = "Geef een beoordeling",
            NextStepText = "Ja",
            AlterNativeNextStepText = "Nee"
        };

        /// <summary>
        /// Content carries HTML tags (&lt;br/&gt; and &lt;u&gt;), so it reads as intended only
        /// where it is rendered as markup. Only NextStepText is set here, so any second answer
        /// depends on PopUpDetail's defaults.
        /// </summary>
        public static PopUpDetail FeedBackEmailPopupDetail = new PopUpDetail()
        {
            Title = "Jammer dat te horen",
            Content = "Zou jo ons willen helpen de app te<br/> verbeteren? Stuur een mail naar<br/><u>info@obvevan.nl</u> met je feedback",
            NextStepText = "OK",
        };

        /// <summary>
        /// The host part has no scheme and ends in a slash, and the scheme part ends in "://".
        /// RemoteIPFinderProtocol + RemoteIPFinderUrl therefore gives a complete address, with the
        /// protocol first.
        /// </summary>
        public const string RemoteIPFinderUrl = "jsonip.com/";
        public const string RemoteIPFinderProtocol = "https://";

        public const string DisableExpancdCollapse = "disableexpandcollapse";

        public const string INTEGRITY_SECRET_KEY = "YOUR_INTEGRITY_SECRET_KEY";

        /// <summary>
        /// Hex strings compared as text, so a candidate must be encoded the same way: uppercase
        /// digits with no spaces or colons. Under an ordinal comparison, a lowercase rendering of
        /// the same bytes does not match. The list is a writable static, so entries can be added or
        /// removed at run time.
        /// </summary>
        public static List<string> CertificateRSAPublicKeyList = new List<string>
        {
            "3082010A0282010100CB658350E4B85DE9B64CD54C1F0BA6DA278751D9554D2DB809115FFC029046AD3B2C1423EDDD975CA60376A36ACAAF79D5E819B44991417CF2822CAEA9D845FFDA1F29F66DCCFE2CD16E9DC714FB451BD90FD1C1EE8F9258F02FCBF69C69874A3BBFB5CE3021DEEB17C63DCD55F386468BB1620A910469C8E40432DD6C960AED7AE246094DD49A2BAE85FABC905D70850191ADDB620F7F085F2284DB495F93A09E53054E8DF981F0203057CFFCAE7DF537F9C45709A0ADCE6257BAAC8C9C8882C0D68BEA6A74CA9A584C70C12B773B1398E63BFBA2693896E3EEC5650F7C8064C2B9F8925E088A6DCFB08DF819388C46D5C73A5D605C7B761D803548C2B8BBA90203010001",
            "3082010A0282010100B7A995B5B354A1483074B3D016EFAEC5495C7754753ED0B7F44B611FEFF48C625FCA503F77E1AAF6082598594AB80185E0149A4BB7F7051C6959A5A6955C4CF216F6AE660E3279A6A9988A945E5CCCB72B370EFE15D9D141BA93CAF0B8858BAFCFD9F8A5749D9A3CA69265DE554E46FC903E755B6DBAD4C7FD973BD137201778DE07940DBACA811AC7D024953278014F44BE8E236C1101756DA54053A7FD11F3576DF5BBD538DF8899ECD4F4BC05AC052AFB0EA176D493C50A465A2615FFB6C0D1800EEE434249F9FD90BE4E10F85412D3BF447575C6E8BC1B529634529C391751F14DA5034D876303DFAC4FB17E15701240FA3EDF35803563DC46AF4EC014450203010001",
            "3082010A0282010100AB7A5C14836A53BAEBD89C2F04173CA9A0B0DED4FF6034A9A3486B1F0B829ACEEB038ECEE7B21EE365BE27272C9A2A8D3E6E4D7BAE3FAFAFD288B80D3A5D7D8FC84188EC91B9CF6E1C22DC50615C773C40A93539F79AFDE8111923C00B170820BAAB9937E4482A0F13FD80928BC2ACD29189FA41EA139BB81E48B30907E718BACFD716DF7351CD490F578C9C0A54C6CAEEE2A26B1C34191AC9F7DA9F08B5575904B21C58C2A9D7CD68D2C8E722B9D1BA8D13D6D8E797295FFF8D94A7568E7ECA48FDF0CDAA3897F24639B3703CCBD5380F2FDB6DFBD9304C6161332AC7AFDC390ACD8A490C9D73E17A26DFECEB7B70068EB4C65C94CD270555B10B892EE6B4630203010001",
            "3082010A0282010100D64D6482132064B062D3F34552F62DF6E4A587F1B7AB2FC4B5FC050840E87772F6BB8400A20F03C9021221719EABB217A1B4F0097F6944F044A3D1D70830179C6F29F24157D6EEC4345A0C921B4D0D8634A14835B60F845328903A5BED1174CFBC8237BB0F2F4A060411030D160CC16BE75EE18B3D2EE9B2C5DE87D28057E9B8E268A85F09188BEEDD959E4D8B4A326254648B06756955760B386E92178D687232EA40C1A28BF7F3ADA312D464C6C94CB091A7A1620DD16E197F2FB56F4EBA1D4564EDA530ECF11BE61BDBD1BC428B233B1692490E27EF36AF6FDD837FFA2EB74B52800E516E261140A4CA2FD282A1B32D984A471FE771E0CDF1A023FF4719CF0203010001",
            "3082010A0282010100A410C8BFD9B80CAF69E649A147A22C1846E517F1101C1D0757B7308D51F63042C22CB28760D22921C3BC236A6459E0CA48DF3607E766A13EE755EC9840D77FF02B4C54ABEF277DBA27A52DCE3095605D7BA458616D5C792FBB1D191BCBC2EBA5EEE310BD881C35ED5D3C598D0F6D5963E635236FD509C390F2D36FB4E68768BADF0C24B6472B0ACEBD6BA8E821CB189BC91D2C09E996B9BAC173FF554F78F16B7C52DC33320882545D9FA62C6447D2C5CD9C2DCCBAF2417BA97E7570E843155902FF478213F456888A7966B070A6BF62A221ED3F73A7D9279531ED1329727F88C648ACFD7E5FCCFAE12FBD116299613303E184F7BAF4FA8BA2220EA9D2945B490203010001",
            "3082010A0282010100E74228D549EE3221EE89676B18688FE76B36C8AA15A74E7698A17B11946C0B233B55938D807CB4ED6ABB5AFDBDC9416F9FD97E429C0AC5C4DA013D72BED916A977CA01F5FE7B54582517388AB3572CAFB72A217B861416103C4A26B2B5F7FEFCB7D256D9E51A344CEA7A97DE83ABDAC37BA66541A29AFC67D1E305BF0646BF278B0E454D944EEDCD0BEA3BB40915C966CB74847951E672B33AB7E8759155EE32E9941928669AF6EE298A118356BA18F8E541E875FEEF53EC12C6AB1BF9F7C106922056995B12F3FB2D7791F812D4F1D855B2FE203727636612AB553211D9D78043C8CC0871167B41E0210BA8E83588C7607A56B43940B80AD89082F2AA8BF64B0203010001",
            "3082010A0282010100B61DA2E321258AA135EF532DD6623796BDD65065A2CA5347B739447ECA696B7C5D15BDC3DED7936CC4E6170B831E5B71E3A416C1568ECDB96BA7F837527C9C763D34F05493D1E8C596EA6768A7BB653636B42E056E822CB2DA14E66CDE7D917087EACB535C620B10AEDA8C67F979BEAE5F88BE43C050CD81B2418EF322B80A5007DD7BD754CC920E475DF5D3228996CC4F36C49D28D24665149BD9ECB59B474C6E44373B9F719EED6566922B2611B2CA0EA63FF9221B2E3BAB43E6AFA8FEF20CC8D4C9EC7F15956EBA696607E465C94FF5AA9F1326EC6EE8A3EDD6D0779E7A3C1CB0007CC4D0BF1DA4F0B8264F2C21B3008467C78F48AA32F9747832BAF5E18F0203010001",
            "3082010A0282010100B2854F7E1A432C1B2ED9756870EBCB714FE511F7A1CDB34F601FC1D7CEF0FF656D2DE845F2DC2CCE80F3D80C5560E4F0FA89D3F75B143F687F74919E32897283FF459F947A30E4C378E9D1BFCF444E528FB39BD239BA07DB3FAE4EA919B010B3996D6E338BB9A95D705D8E269F89EA0D4DEC6B0FAC93BB2C4E130ECC9C4C60C6B61EB20EFE71809EBADC82363707FA4193777553393DEB37DE3C9CB72AA651CCFFC9058E35822C805917E0A5A6F71BA1D331E97B49A77978F308B694152127E35D064A0A148B810B1252F592302EA7B032594FDFA27F7802FB016ED98F88502A8E480062567FEF45C03F4F08AD38ADDD8828668DD1E8B4931C81C5557F94A63B0203010001",
            "3082010A0282010100C2E660304B068B57C8A128A401D215DE69994E70A786F745CD42BFBE165CB4F3B8B62DFEBEE346D607C821BB1A19842C814C8B16879227A0DBCB2C6E8C2A9E9BF1523C59BE62E1BE3AF65440FB880A3F1A307B712998E91E91EB5D19DA86FDC13971326D5BBD417833992EC00E4EEFBF3DCA36D2CF3C3701549313FA23D0D9C14EE10533AB122F5B6130D2D1FEB6841A4EDBA057F9C6C189D23D85C68DB932C923C9585250EF29DCA2033F9980776B363A456A34D1F95772F83A2BF710AAD7BE0EAAF58C3E305E4C4A72B174008EF3F32372EFD6ED596748567B383234E699398319C8FC012DCF7FCC2EFE65F10458930EFACC869A5C3BB73445E4C63005389D0203010001",
            "3082010A0282010100B978D752DEE252091EC795F1C394187306093C099DE38D765A77EF60B3C5F3153EB794E42FAE1C0E1506018CFE091407C58041F8897361A008DD9F74F6AC6122699C608D8A19B19FFFA06407E35A081951873073EF0F00AFDDA3B261FDEC10D99D0A5680CB9139A1A2CCBF6F10ED2DB35A20141037EC8D7A4E07A904291A866156B64A3D7636DDADB8440039157224D08E2A32801C73D2CAD223A299C51DE3834C2678108B9631D4074D1E53730222E62BC216037B5C8BE796740BACDB8602FA49F4DF3B3943F2E98E58A8A445A4DB256D294864F1AD3AF74384EEE690CB00FE19BE99000595BE0E725134018D1C6E851C8800B0F8407EF8CF2B7E9310BADFDB0203010001",
            "3082010A0282010100A9AAF6B7611817D0CFE90AA2193A94CD77D9299064F090CF4B2218331ABC7F6DF52AAE450F9B69978D548D9F0446439F79DEBE05C291CB0C863EAF1BE087212F632D8B9E3D664A4B5CB62FE08950F13C09CB1F44F4D3F7BDC2B45A5EFC49C3FD84DA7F8C844754A5B5B8CB74C5B8BFCFD4B2CA3965F01021D5C9C6175C3B15BA002E018D511B60AFA0D8C13E168799DA385330D594455E546286EC0851A7208108185EC0E76DF979CF886BD48CFDB5E5126FECB0543320650649402BD7753AE092E237552CC3B8474A37F9FB156C20FED9816AC795A7D12BDDADDCFE07B086D6703F872272DF5E81DFCD9C5665A2CBEA03D6D2A3968A7047D685878D9D1A95E70203010001",
            "3082010A0282010100E8C1EAB5344869E0560565BA62823FF7C160B094F337AAC512789073067EA7F21901F8DB64BD84C3016162A142518B5B2FDC3BA7B90FCFBA001684C07C611104A9167A4B90B9A3CE0C5B8F81F3ED78AB34499156282F0426599BED1443F2ACA7EAFF4025A467CA41745E67E91803A81CF79B34C2BE51F8A9AE1E18A5AA2866166B4BF7887387E621E01D394EF4CE87EF9A5FF29ADA0BF3FDED56EB8F45020B34E0D69C65F7FDAB1CE62F317CADCE9939E5FA9F0CA27FF329792CE93AB20607FDA9274085CBB1A2FBA8FA4C9444F21BA2C10C123BFD67433505C107E2FF0F972EA1B7E3D90612800F60ADD6F89189B5106548279646FCAD4EAB092CB415063B8B0203010001",

            "3082010A0282010100B7A995B5B354A1483074B3D016EFAEC5495C7754753ED0B7F44B611FEFF48C625FCA503F77E1AAF6082598594AB80185E0149A4BB7F7051C6959A5A6955C4CF216F6AE660E3279A6A9988A945E5CCCB72B370EFE15D9D141BA93CAF0B8858BAFCFD9F8A5749D9A3CA69265DE554E46FC903E755B6DBAD4C7FD973BD137201778DE07940DBACA811AC7D024953278014F44BE8E236C1101756DA54053A7FD11F3576DF5BBD538DF8899ECD4F4BC05AC052AFB0EA176D493C50A465A2615FFB6C0D1800EEE434249F9FD90BE4E10F85412D3BF447575C6E8BC1B529634529C391751F14DA5034D876303DFAC4FB17E15701240FA3EDF35803563DC46AF4EC014450203010001",
            "3082010A0282010100AB7A5C14836A53BAEBD89C2F04173CA9A0B0DED4FF6034A9A3486B1F0B829ACEEB038ECEE7B21EE365BE27272C9A2A8D3E6E4D7BAE3FAFAFD288B80D3A5D7D8FC84188EC91B9CF6E1C22DC50615C773C40A93539F79AFDE8111923C00B170820BAAB9937E4482A0F13FD80928BC2ACD29189FA41EA139BB81E48B30907E718BACFD716DF7351CD490F578C9C0A54C6CAEEE2A26B1C34191AC9F7DA9F08B5575904B21C58C2A9D7CD68D2C8E722B9D1BA8D13D6D8E797295FFF8D94A7568E7ECA48FDF0CDAA3897F24639B3703CCBD5380F2FDB6DFBD9304C6161332AC7AFDC390ACD8A490C9D73E17A26DFECEB7B70068EB4C65C94CD270555B10B892EE6B4630203010001",
            "3082010A0282010100D64D6482132064B062D3F34552F62DF6E4A587F1B7AB2FC4B5FC050840E87772F6BB8400A20F03C9021221719EABB217A1B4F0097F6944F044A3D1D70830179C6F29F24157D6EEC4345A0C921B4D0D8634A14835B60F845328903A5BED1174CFBC8237BB0F2F4A060411030D160CC16BE75EE18B3D2EE9B2C5DE87D28057E9B8E268A85F09188BEEDD959E4D8B4A326254648B06756955760B386E92178D687232EA40C1A28BF7F3ADA312D464C6C94CB091A7A1620DD16E197F2FB56F4EBA1D4564EDA530ECF11BE61BDBD1BC428B233B1692490E27EF36AF6FDD837FFA2EB74B52800E516E261140A4CA2FD282A1B32D984A471FE771E0CDF1A023FF4719CF0203010001",
            "3082010A0282010100A410C8BFD9B80CAF69E649A147A22C1846E517F1101C1D0757B7308D51F63042C22CB28760D22921C3BC236A6459E0CA48DF3607E766A13EE755EC9840D77FF02B4C54ABEF277DBA27A52DCE3095605D7BA458616D5C792FBB1D191BCBC2EBA5EEE310BD881C35ED5D3C598D0F6D5963E635236FD509C390F2D36FB4E68768BADF0C24B6472B0ACEBD6BA8E821CB189BC91D2C09E996B9BAC173FF554F78F16B7C52DC33320882545D9FA62C6447D2C5CD9C2DCCBAF2417BA97E7570E843155902FF478213F456888A7966B070A6BF62A221ED3F73A7D9279531ED1329727F88C648ACFD7E5FCCFAE12FBD116299613303E184F7BAF4FA8BA2220EA9D2945B490203010001",
            "3082010A0282010100B1F3E211CF4B1688BCA03B5D04C9C955D5FFC7EED1A6450CD1DB361A7D831A7431A5D7F0530CB65DAA266F9CAD80EB7B409BABE44FCAACEF69C7037315BDD2782482C443A7741E3391BDD0C32C577B5700D9343567AB110E4C8D141393099EAEC3D338EEAFFAD4FF220F53F70E56FBE3C676CB58D73E83D49E22EC48FBDA61A26A260971F4386E6C14CBA8006AEC765E967D06F1B51A855424317C2C0E5EAAA11C0F6CEDDB160C4B8910840CFDB12B70AD55BC5EB9D40D04F8731C6DA74EA5F522125D706BF4DC2BAAE5C8AB373958E16300D9ADB6358B38B0CEB2B839F05038C05073A4076F9A79BBD3ED2822667695FB3E6B768BECDFEF3CEF3B6C8550046F0203010001",
            "3082010A0282010100D2C9FA52E698199B9DBDFBE04554E92CFE6781718FF933D95AAA69112D19C1D0B5850CD7677B18BD4E9766CBC15B5236C1D4F41D2DEA397E56F74DAF23704056757AD29079BAB5BA81D440BE7AC8EC6B28335FF470A2A118EB9D4FFC5F9A7688F3016EE80AB031DEFEA8E882498132AE25AB4B00D95263FF7F7D9E11F6C69AAC25782AF50F91DABB03CE21570F99DB39A7D04CB4C1D78ED8010D96DAD96BB421F6B49D45483FA89FF86F5CB33B96E068AC3855E98AA57A8140A5C73FC946124327AB29F0C3FFE853579C9C6E0E7086EC6CF81F4C53DBF0B5D33E1EF3CB84C52E97F4169C34628B745DE8987CA755A6B5334F154961FAD7C4AC5240B0C2C5BD7B0203010001",
            "3082010A0282010100AF7241561221BBF1033298EC52A029ADBF2F4E054D8CA15A400B11D892F636D0B101102481375D5D426A20D0841CCFF3B0C6764E52AB81163B9EB899BB02633334ED71282D8452A8B4F8037378124BAF6389AD12C901E2768EB03DC93F68D4A5DFBAA5D5F1582819913927A5D2F33B0016A566FF088B2CF4B07B0C0290D69C632CF5E904C2C112A8A60B0A9ECF10FD41F7BFF2677E4B6A4E41648A86157B500824521DAE02234A3CFA328C00A97E5ED0F8C3ED6E416D782116C4F97834C89679CFEFDDADC75CF791E7A04DEA4B4E444B069595C025CE8F7131643B9F5A772DE02F25376F555E42206F577E20AE8B447C4ACD7C6CFF2727E219FA3A3587ED3E8B0203010001",
            "3082010A0282010100EAAF51FFB668C2032BBEF4215EE07662E98F47CED33E8FA66CA5010D3710A2F00E121B9502B5AD9632D93BBF51F887FC329AF35748514D0B378B24616890C1A84059EFB2878695D4C25063E21F62EAB8DF53F32A182DE4287079D1213960322E3BA8FC2A7A4C2A695F8168D38070181D36D4F0325307EF216D2FD19CE646664D33B4315A295C91BE4EEBE6AC2E7ED0E1B8C02F05EB6425ADB9413EF901769AC69EFE0190A15022B6EA37D40B831C8D0D20B1936AE6B538309CB49E38E49AC2F91FCD66B9D8DF35676851F3B869613BD21C7C9C02611E9C8878EC166FB6A22E9C03CDC33733198F7A34AF1A28528D7A8CC0669BE253FA28A8B6C344F187C703310203010001"
        };

        /// <summary>
        /// A get-only auto-property: the list itself cannot be replaced, but Add, Remove and Clear
        /// still work on it. Entries are uppercase hex without separators, so a value computed in
        /// lowercase or with colons must be normalised before comparison.
        /// </summary>
        public static List<string> CertificateFingerPrintList { get; } = new List<string>
        {
            "BC9A5F901805DAEE9D7642692B6FC33BAE429F61",
            "BC9405F7F276E7E5854B92182B28021B4F5F2C5C",
            "529B96748786F03B1F10A9B2C3BAF1F51C90EC64",
            "78B573305ADCF16F704A0ABB86D9A41DF6EB003D",
            "3A3FA8B9D652C6FAB070115D940F3B16610B693A",
            "0AA591A88CEF459B12D366032F91F79FD667736B",
            "EE488A37A15846620FDBBAD5C2C58D21F253C273",
            "5D440B1F617214DEA84F0B4582094B7A203AD384",
            "740AB07CC8985F6ECC6B251238F984DBAE74E1E2",
            "8529D8D4136D10D39DF06A894EC31CA948FFD3E1",
            "FCEEBDC36C06BBEF9371FC4F3512A7C906330A7F",
            "09BA75051EC1F4D3A5A7F4A96FB30427D28F053C",
            "E77976F399F2021C54751772B594EB4D07ACC3E8",
            "27DC953940B2AEF8C30239AE3BA0BF8AF4B87947",
            "96A8D753524A40C7380EE7C00480F035B539917B",
            "7D0D9378BEE3B01F4D896695B465833809796802",
        };

        /// <summary>
        /// Each entry is the text "sha256/" followed by a base64 string. Base64 is case-sensitive,
        /// so entries must be compared exactly. As an array, its length is fixed: elements can be
        /// overwritten, but adding one means assigning a new array to the field.
        /// </summary>
        public static string[] CertificateSHA256PublicKeyList = new string[]
        {
            "sha256/1fNnvR6tRvC5VylVbO72c3t324rcCzIY9TdXroIYRRk=",
            "sha256/IZlQLtVpkw5rhPJuGz1Ssi5mouBz6w4oYABpyIJmA08=",
            "sha256/rNzXYFeeUnVNqUied2ZYWHZxqs2siZihEjqrs7XDwWw=",
            "sha256/zCsSYuqrTyJkH9VFHP7TBjVslXTIsMY3EJTWTbC94I8=",
            "sha256/EYRIwhgsfQ9Tq3NKmECgPQZ4YQVpYJkQhgfptw669Fg=",
            "sha256/LCOQz2kB8Yr5s/qyM2Jp5zIK8Up3spz6y5RkA2doyb8=",
            "sha256/Iwxwq9tcibQxeP4FsKaN9MjnmPghEKvXQeIoAH5yOa8=",
            "sha256/2y//4qYvN44umGZKCaT0dZ/S46O2DSQXHAyC94oq13U=",
            "sha256/pafj6GwV3+pPXgVwEP8FBeLMmgrUeYDjfT0NTBFmyi0=",
            "sha256/l7fxMF3CYEbvEXfKqM6tAK5vB+sCTBnidIfXF9LM7kc=",
        };

        /// <summary>
        /// Wildcard host patterns. "*.obvevan.nl" covers one label in front of the domain, and
        /// "*.*.obvevan.nl" covers two. The environment patterns each pin the second label to
        /// test, dev, stage or acc.
        /// </summary>
        public static string ProductionEnvironmentDomain = "*.obvevan.nl";
        /// <summary>
        /// Under the one-label-per-star reading above, a host with the labels x.test in front of
        /// the base domain matches EnvironmentSubDomains and TestEnvironmentDomains, but not
        /// ProductionEnvironmentDomain.
        /// </summary>
        public static string EnvironmentSubDomains = "*.*.obvevan.nl";
        public static string TestEnvironmentDomains = "*.test.obvevan.nl";
        public static string DevEnvironmentDomains = "*.dev.obvevan.nl";
        public static string StageEnvironmentDomains = "*.stage.obvevan.nl";
        public static string AcceptanceEnvironmentDomains = "*.acc.obvevan.nl";

        /// <summary>
        /// A bare int; the unit comes from the code that turns it into a timeout, not from here.
        /// Being a writable static, a new value only affects code that reads it afterwards.
        /// </summary>
        public static int HttpClientTimeOut = 120;

        /// <summary>
        /// Absolute Unix-style file system paths, not URLs. The list is a writable static, so
        /// entries can be added at run time.
        /// </summary>
        public static List<string> JailBreakAppPath = new List<string>()
        {
            "/Applications/Cydia.app",
            "/Library/MobileSubstrate/MobileSubstrate.dylib",
            "/bin/bash",
            "/usr/sbin/sshd",
            "/etc/apt"
        };

        public static string JailBreakPackageUrl = "cydia://package/com.example.package";

        /// <summary>
        /// Whole-number limits, so only a major version can be expressed. A minimum such as 8.1
        /// cannot be written, and comparing a device version like 8.4 against 8 needs the device
        /// version reduced to its major part first.
        /// </summary>
        public const int MIN_IOS_OS_VERSION = 8;

        public const int MIN_Android_OS_VERSION = 6;

        public const int MIN_WINDOWS_OS_VERSION = 0;

        /// <summary>
        /// Abbreviations of X.500 distinguished-name attributes: common name, organization,
        /// locality, state or province, and country. A certificate subject written as "CN=...,
        /// O=..., C=..." carries them as key=value pairs.
        /// </summary>
        public static List<string> CertificateFieldsToValidate = new List<string>()
        {
            "CN",
            "O",
            "L",
            "ST",
            "C"
        };

        /// <summary>
        /// Every type listed here also has an entry in ErrorList. Adding a type here adds no dialog
        /// for it; the dialog texts live in ErrorList. List.Contains scans the list linearly.
        /// </summary>
        public static List<ErrorType> ErrorsToAvoidLogging = new List<ErrorType>()
        {
            ErrorType.WebServiceFailed,
            ErrorType.CertificatePublicKeyInValid,
            ErrorType.QRCodeAuthFailed,
            ErrorType.QRCodeGetTokenError,
            ErrorType.NetworkUnavailable
        };

        /// <summary>
        /// Plain strings. OTPMESSAGEBODY stops after "bij" with no name, so a received message that
        /// carries a name after it is not equal to this text and can only be matched with a prefix
        /// or contains test.
        /// </summary>
        public const string SMSSENDER = "DigiD";

        public const string OTPMESSAGEBODY = "Uw DigiD sms-code om in te loggen bij";

        public const string SMSERRORMESSAGE = "Er is iets misgegaan tijdens het ophalen van de SMS code";

        public const string IDCARD = "Identiteitskaart";

        public const string PASSPORT = "Passport";

        public const string MITEKTITLE = "Welk Identiteitsbewijs ga je vastleggen?";

        public const string MITEKTEXT = "Ik ga een foto maken van een:";

        /// <summary>
        /// Holds a &lt;br/&gt; tag, so the two document names appear on separate lines only when
        /// the text is rendered as HTML.
        /// </summary>
        public const string MITEKDOCUMENTTEXT = "Paspoort<br/>Identiteitskaart";

        /// <summary>
        /// The same texts appear again in LormenixApiErrorResponse. Editing one place without the
        /// other makes them disagree.
        /// </summary>
        public static string Lormenix_Processing_Failed = "Lormenix Processing Failed";

        public static string Lormenix_Token_Not_Created = "Lormenix Token Not Created";

        public static string Lormenix_Document_Id_Expired = "Lormenix Document Id Expired";

        /// <summary>
        /// The first four LormenixApiErrorResponse entries begin with this word and the last two do
        /// not, so a StartsWith(VarificationDocument) test would miss "Authentication true but
        /// processing status is failed".
        /// </summary>
        public const string VarificationDocument = "Lormenix";

        /// <summary>
        /// Response texts recognized as errors by exact match. Several of them duplicate the
        /// Lormenix_* fields above.
        /// </summary>
        public static List<string> LormenixApiErrorResponse = new List<string>
        {
            "Lormenix Processing Failed",
            "Lormenix Token Not Created",
            "Lormenix Authentication Failed",
            "Lormenix Document Id Expired",
            "Authentication true but processing status is failed",
            "Authentication false but processing status is passed"
        };

        /// <summary>
        /// Strings, not numbers: "1" equals User1, but neither the int 1 nor "01" does.
        /// </summary>
        public static string User1 = "1"; 

        public static string User2 = "2";
    }
}
