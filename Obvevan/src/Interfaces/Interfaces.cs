/*
 * Contracts for backend API calls, notifications, localization, hashing, PDF handling, dialogs,
 * device info, rating, keyboard and app closing, stored session data, identity document capture,
 * storage migration and network checks. IObsData exposes each storage operation twice, once plain
 * and once for LiteDB, and ILiteDBMigration copies SQL data into LiteDB. The data template wrapper
 * contract sits in the Common namespace in the same file.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Obvevan.Common;
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model;
using Obvevan.Model.SaveAndSendDataModel;
using Obvevan.Model.SessionJson;
using Obvevan.Model.TokenJson;
using Xamarin.Forms;

namespace Obvevan.Interfaces
{
    /// <summary>
    /// Methods typed Task&lt;object&gt; leave the caller to cast or inspect the result, while the
    /// ServiceResponse methods carry a typed payload.
    /// </summary>
    public interface IApiCallService
    {        
        Task<object> GetTokenAsync(TokenRequestModel token);

        Task<object> GetToken2Async(Token2RequestModel token);

        Task<object> InterpretDataSourceAsync(DataSubmission intreptRequest,
            string accessToken);
        Task<object> GetObvevanSessionAsync(SessionRequestModel sessionRequest, string accessToken);
        Task<object> SaveAndSendApplicationAsync(SaveAndSendDataRequest requset, string accessToken);

        Task<object> SetPermission(string permissionToShare, string accessToken);
        Task<ServiceResponse<string>> SavePhoneDetails(PhoneInfo phoneDetails, string accessToken);

        /// <summary>
        /// Only accessToken, page, errorType, issue and dataSource are required, and the five
        /// payload arguments default to empty strings.
        /// </summary>
        Task<object> SaveErrorLogForMobileApp(string accessToken, string page, string errorType, string issue, string dataSource, string jsonData = "", string xmlData = "",
            string odmData = "", string pdfData = "", string HtmlData = "");

        /// <summary>
        /// Returns a string directly and is the only synchronous method in this interface.
        /// </summary>
        string GetDataFromUrl(string url);
        Task<ServiceResponse<bool>> CheckFingerprint(TokenRequestModel tokenRequest);
        Task<ServiceResponse<object>> LogEventForUserJourney(MobileJourneyEvents eventCode, string additionDetail = "");

        Task<byte[]> GetByteArrayAsync(string url);
        Task<object> LogDataSource(DataSubmission LogDatasopurceRequest, string accessToken);
        Task<ServiceResponse<string>> SendNotification(Model.Notification NotificationRequest, string accessToken);

        /// <summary>
        /// These session calls take a Firebase token instead of an access token.
        /// </summary>
        Task<ServiceResponse<string>> DeleteBronData(string sessionId, string fireBaseToken);

        Task<ServiceResponse<ListTransactionLogData>> GetTransactionLogData(string sessionId, string fireBaseToken);
        Task<ServiceResponse<string>> GetObsSessionExpiryDate(string sessionId, string fireBaseToken);
        Task<ServiceResponse<byte[]>> GetPdfByteArray(SaveAndSendDataRequest requset, string accessToken);

        Task<ServiceResponse> UpdateRateAppStatus(string sessionId, string fireBaseToken);
    }

    public interface INotificationService
    {
        void RequestionNotificationPermission();
        void NotificationPermissionSet();
    }

    public interface IJavaScriptStringEncoder
    {
        string EncodeString(string value);
    }

    public interface ILocalize
    {
        System.Globalization.CultureInfo GetCurrentCultureInfo();

        void SetLocale(System.Globalization.CultureInfo ci);
    }

    public interface IHashService
    {
        /// <summary>
        /// ComputeHash takes salt bytes but VerifyHash takes none, so VerifyHash works only from
        /// the plain text, the algorithm name and the stored hash value.
        /// </summary>
        string ComputeHash(string plainText, string hashAlgorithm, byte[] saltBytes);

        bool VerifyHash(string plainText, string hashAlgorithm, string hashValue);
    }

    public interface IPDFService
    {
        string SavePDFfile(byte[] fileData);
        void OpenPdf(string filePath);
        void WriteAllBytes(string filename, byte[] bytes);
        void DeletePdf();
    }

    public interface IDisplayMessageService
    {
        Task DisplayMsg(string title, string message, string cancel);
        /// <summary>
        /// The two-button overload returns a bool so the caller can branch on the choice, while the
        /// one-button overload only completes.
        /// </summary>
        Task<bool> DisplayMsg(string title, string message, string yes, string no);
    }

    public interface IDeviceInfo
    {
        string OSDetails { get; }
        string OSVersion { get; }
        string IPAddress { get; }
        string ScreenResolution { get; }
    }

    public interface IRatingRequestService
    {
        void RequestReview();
    }
    public interface IRatingDetailService
    {
        void SaveSessionDetail();
        void SaveRatingDetail(RatingStatus ratingStatus);
        Tuple<string, string, bool> GetRatingDetail();
    }
    public interface IKeyboardHelper
    {
        void HideKeyboard();
        void CloseApp();
    }
    /// <summary>
    /// The plain and _LiteDB methods form matching pairs over the same models, so keep the two sets
    /// in step when a signature changes.
    /// </summary>
    public interface IObsData
    {
        bool SetData(ObsDataModel obsDataModel);

        List<CardInformation> GetObsData();

        AppId GetAppInstanceData();

        bool UpdateCard(CardInformation cardInformation);
        List<Datasource> GetDataSourceDetails(string sessionId);

        // LiteDB

        bool SetData_LiteDB(ObsDataModel obsDataModel);

        List<CardInformation> GetObsData_LiteDB();

        AppId GetAppInstanceData_LiteDB();

        bool UpdateCard_LiteDB(CardInformation cardInformation);
        List<Datasource> GetDataSourceDetails_LiteDB(string sessionId);
    }

    public interface ILormenixService
    {
        void CaptureImage(LormenixDocumentType LormenixDocumentType);
    }

    public interface ILiteDBMigration
    {
        /// <summary>
        /// Takes no arguments and reports no result, so a caller cannot tell from the return
        /// whether the copy succeeded.
        /// </summary>
        void CopySqlDataToLiteDB();
    }

    public interface INetworkService
    {
        bool CheckNetworkConnection();
    }
}

namespace Obvevan.Common
{
    /// <summary>
    /// Holds a wrapped DataTemplate, a flag marking it as the default, and a Type. Only Type has no
    /// setter.
    /// </summary>
    public interface IDataTemplateWrapper
    {
        bool IsDefault { get; set; }
        DataTemplate WrappedTemplate { get; set; }
        System.Type Type { get; }
    }
}
