/*
 * Enumerations shared across the app for app identity, scraping events, accordion sections, data
 * sources, errors, rating, network state and journey logging. Some enums pin explicit numbers,
 * which keeps each member's value fixed when members are added. The rest count from 0 in
 * declaration order, so inserting a member renumbers every member after it. Several enums share
 * member names but give them different numbers, so values must not be cast from one enum to
 * another.
 */
namespace Obvevan.Enums
{
    /// <summary>
    /// Cydalio is 0, so an unassigned AppName reads as Cydalio.
    /// </summary>
    public enum AppName
    {
        Cydalio = 0,
        Obvevan = 1,
        Ralvidor = 2,
        Syvaza = 3,
        Dalviren = 4
    }

    /// <summary>
    /// Numbers 26 to 49 are unused, and the pension checker members start at 50. The same event
    /// names recur in ErrorType with other numbers: DigidAppLogin is 13 here and 30 there, so any
    /// conversion has to go by name or by an explicit mapping.
    /// </summary>
    public enum ScrappingType
    {
        UserDetail = 1,
        Credential = 2,
        Message = 3,
        FileDownload = 4,
        DynamicLink = 5,
        JavascriptExecutionError = 6,
        ScrappedPageData = 7,
        WebViewLinks = 8,
        VIAWithNoData = 9,
        DownloadPage = 10,
        CrawlPathInvalid = 11,
        CancelScrapping = 12,
        DigidAppLogin = 13,
        UserActionRequiredInMOH = 14,
        TestCaseNotFound = 15,
        DigidLoggingSessionExpired = 16,
        LoginwithSMSerror = 17,
        UnKnownToDUO = 18,
        LinkNotSupported = 19,
        DisplayWebView = 20,
        WrongUserNamePasswordSessionExpired = 21,
        RetryURLError = 22,
        MohBusyGettingData = 23,
        WrongSMSSessionExpired = 24,
        PdfToDownload = 25,

        UpoFuturePensionValues = 50,
        UpoProviderContactDetails = 51,
        UpoAge = 52,
        ShowLoaderPensionChecker = 53,
        LoaderPensionPhase1 = 54,
        LoaderPensionPhase2 = 55,
        LoaderPensionPhase3 = 56,
        VooruitblikUnavailable = 57
    }

    /// <summary>
    /// Detail sections use negative numbers from -1 to -17, which keeps them apart from 0 and 1.
    /// None, NoParent, NoChild and No are all aliases of 0, so they compare equal, and ToString on
    /// a zero value may return any of those four names.
    /// </summary>
    public enum ChildAccordion
    {
        ElderlyPension = -1,
        PartnerPension = -2,
        OrphanPension = -3,
        Divorce = -4,
        Address = -5,
        IdentificationDocument = -6,
        Valuation = -7,
        YearlyEmploymentHistory = -8,
        SVIncome = -9,
        YearlyIncome = -10,
        TotalElderlyPension = -11,
        TotalOrphanPension = -12,
        TotalPartnerPension = -13,
        AggregatedIncome = -14,
        Educations = -15,
        Diplomas = -16,
        Values = -17,
        // Headers without child accordions, and the yearly income header that has them.
        None = 0,
        NoParent = 0,
        NoChild = 0,
        No = 0,
        Yes = 1
    }

    /// <summary>
    /// Members take implicit values from 0, so the detail names shared with ChildAccordion have
    /// different numbers: ElderlyPension is 9 here and -1 there, and Values is 25 here and -17
    /// there.
    /// </summary>
    public enum AccordianType
    {
        Persons,
        Incomes,
        Pensions,
        Expenses,
        Assets,
        RealEstates,
        Mortgages,
        Loans,
        Insurances,
        ElderlyPension,
        OrphanPension,
        PartnerPension,
        Divorce,
        Address,
        IdentificationDocument,
        Valuation,
        YearlyEmploymentHistory,
        SVIncome,
        YearlyIncome,
        TotalElderlyPension,
        TotalOrphanPension,
        TotalPartnerPension,
        AggregatedIncome,
        Educations,
        Diplomas,
        Values
    }

    /// <summary>
    /// UPO is 0, so an unset ePersonDataType reads as UPO.
    /// </summary>
    public enum ePersonDataType
    {
        UPO,
        VIA,
        CALCASA,
        PartnerUPO,
        UWV,
        PartnerUWV,
        Figlo,
        NoDocumentsProvided,
        ClientContext,
        MOH,
        TST,
        AdviesBox,
        ID,
        DUO,
    }

    /// <summary>
    /// Kept apart from ErrorType: here 0 is NoInternet, while in ErrorType 0 is NetworkUnavailable.
    /// </summary>
    public enum ErrorTypePensionChecker
    {
        NoInternet = 0,
        ServerNotAvailable = 1,
        SomethingWrong = 2,
        MpoSiteNotAvailable = 3,
        NeedOsUpdate = 4
    }

    /// <summary>
    /// An unset status reads as NotDone (0).
    /// </summary>
    public enum ScrappingStatus
    {
        NotDone,
        Done,
        Skipped
    }

    /// <summary>
    /// The default of this type is Given (0), not NotYetPrompted, so an unset field reads as Given.
    /// </summary>
    public enum RatingStatus
    {
        Given,
        Deny,
        AfterSomeTime,
        NotYetPrompted
    }

    /// <summary>
    /// The default value 0 is NotReachable, so an unset status reads as not reachable.
    /// </summary>
    public enum NetworkStatus
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaWiFiNetwork,
        ReachableViaUnknownNetwork
    }

    /// <summary>
    /// The RatingStatus member here is a plain value, equal to 1, and is separate from the
    /// RatingStatus enum type.
    /// </summary>
    public enum Rating
    {
        LastPromptedDate,
        RatingStatus,
        SessionCount
    }

    public enum MetaDataKey
    {
        AdviceStatus,
        AdviceStarted,
        ApplicationType,
        PersonDateOfBirth,
        ProcessStatus,
        LastDateChanged,
        ConditionsExpiryDate
    }

    /// <summary>
    /// Values run without gaps from 0 to 58. WrongSMSSessionExpired is 48 here and 24 in
    /// ScrappingType, so map between the two by name.
    /// </summary>
    public enum ErrorType
    {
        NetworkUnavailable = 0,
        OutDatedOS = 1,
        InvalidAppLink = 2,
        InvalidQrCode = 3,
        QRCodeCancelled = 4,
        AppLinkGetTokenError = 5,
        QRCodeGetTokenError = 6,
        AppLinkGetObvevanSessionError = 7,
        QRCodeGetObvevanSessionError = 8,
        InvalidInterpretData = 9,
        SendDataFailed = 10,
        WebServiceFailed = 11,
        CertificatePublicKeyInValid = 12,
        SavePhoneDetailsError = 13,
        FileDownload = 14,
        AppTimeoutQRCode = 15,
        AppTimeoutApplink = 16,
        QRCodeAuthFailed = 17,
        CrawlDomainError = 18,
        CrawlPathMismatch = 19,
        CrawlPathInvalid = 20,
        DataNotRetrieved = 21,
        CrawlLogicLoadURL = 22,
        CrawlLogicJavascriptExecution = 23,
        ViaWithNoData = 24,
        InvalidTACCode = 25,
        TACCodeExpired = 26,
        RequestTimeOutInInterPrert = 27,
        NetworkConnectionLostInInterPrert = 28,
        GetObvevanSessionIntegrityCheckFailed = 29,
        DigidAppLogin = 30,
        UserActionRequiredInMOH = 31,
        TestCaseNotFound = 32,
        DigidLoginSessionExpired = 33,
        LoginwithSMSerror = 34,
        MergeNotPossible = 35,
        LormenixProcessingFailed = 36,
        LormenixTokenNotCreated = 37,
        LormenixExpiredIdAllowed = 38,
        LormenixExpiredIdNotAllowed = 39,
        LoginWithDatasourceAvailabilityZero = 40,
        LoginWithDatasourceAvailabilityZeroObvevanSession = 41,
        UnknownToDuo = 42,
        LinkNotSupported = 43,
        WrongUserNamePasswordSessionExpired = 44,
        RetryThreeTimeError = 45,
        MohBusyGettingData = 46,
        RevokeConsentError = 47,
        WrongSMSSessionExpired = 48,
        IntegrityVerificationFailed = 49,
        SaveAndSendMultipleSendFailed = 50,
        ScrapingTimeExceededForDS = 51,
        ScrapingTimeExceededForPage = 52,
        PageLoadTimeExceeded = 53,
        MaxPageLoadsExceeded = 54,
        VooruitblikUnavailable = 55,
        UwKrijgtAlPensioen = 56,
        UpdateAvailable = 57,
        FalsePositiveTamper = 58
    }

    /// <summary>
    /// Active is 0, so it is the value an unset status holds.
    /// </summary>
    public enum DataSourceStatus
    {
        Active,
        Completed,
        Skipped,
        Unavailable
    }

    public enum NavigationState
    {
        Normal,
        InProgress,
        Completed
    }

    /// <summary>
    /// Implicit values run from 0: S1B1 is 0 and S12B3 is 25.
    /// IApiCallService.LogEventForUserJourney takes one of these as its event code.
    /// </summary>
    public enum MobileJourneyEvents
    {
        S1B1,
        S1B2,
        S2B1,
        S3B1,
        S3B2,
        S4B1,
        S5B1,
        S5B2,
        S5B3,
        S5B4,
        S5B5,
        S5B6,
        S6B1,
        S6B2,
        S7B1,
        S8B1,
        S8B2,
        S8B3,
        S9B1,
        S9B2,
        S9B3,
        S10B1,
        S11B1,
        S12B1,
        S12B2,
        S12B3
    }

    /// <summary>
    /// Nothing is 0, the value an unset trigger holds.
    /// </summary>
    public enum ForceLogOutFlagTrigger
    {
        Nothing,
        Cancel,
        Error
    }

    public enum ScrappingOption
    {
        Client,
        Partner,
        ClientAndPartner,
        Child
    }

    /// <summary>
    /// Passed to ILormenixService.CaptureImage to choose which document to capture.
    /// </summary>
    public enum LormenixDocumentType
    {
        Passport,
        IDCardFront,
        IDCardBack
    }

    /// <summary>
    /// IHashService.ComputeHash and VerifyHash take the algorithm as a string, not as this enum.
    /// </summary>
    public enum HashAlgorithmEnum
    {
        MD5,
        SHA1,
        SHA256,
        SHA384,
        SHA512
    }

    /// <summary>
    /// Notification is 0, the default.
    /// </summary>
    public enum MessageType
    {
        Notification,
        Data
    }
}
