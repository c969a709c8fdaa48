/*
 * Wraps the backend's JSON POST endpoints for the mobile app. Each method builds a URL from a base
 * address, serializes its request with Json.NET, calls the inherited PostDataAsync and casts the
 * result to the expected response model. Any exception is caught and returned as a response object
 * with HasError set and ResultMessage holding the exception text, so callers check flags rather
 * than catch. Base addresses come from either Constant.BASE_URI or
 * DataModels.Instance.AppConfiguration.BaseUri. CheckFingerprint overwrites BaseUri with the first
 * server that accepts the request, so later calls that read BaseUri go to that server. The shared
 * DataModels singleton also supplies the app name, QR code, phone details, crawl path logs, the
 * event counter and the access token.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SaveAndSendDataModel;
using Obvevan.Model.SessionJson;
using Obvevan.Model.TokenJson;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Obvevan.Services
{
    public class ApiCallService : BaseProvider, IApiCallService
    {
        public async Task<object> GetObvevanSessionAsync(SessionRequestModel sessionRequest, string accessToken)
        {
            // Created before the try so the catch block has an object to flag; on failure the
            // caller gets this empty instance with HasError true.
            var sessionRes = new ServiceResponse<ObvevanSessionConfig>();
            try
            {

                // Uses the compile-time constant base rather than AppConfiguration.BaseUri, so the
                // server picked by CheckFingerprint does not affect this call.
                var url = string.Format("{0}{1}", Obvevan.Constants.Constant.BASE_URI, "GetObvevanSession/");

                var postData = JsonConvert.SerializeObject(sessionRequest);

                // If PostDataAsync returns an object of another type, the cast throws
                // InvalidCastException, which the catch below reports like any network failure.
                sessionRes = (ServiceResponse<ObvevanSessionConfig>)await PostDataAsync<ServiceResponse<ObvevanSessionConfig>>(new Uri(url), postData, accessToken);

            }
            catch (Exception ex)
            {
                sessionRes.HasError = true;
                sessionRes.ResultMessage = ex.Message;
            }
            return sessionRes;
        }

        public async Task<object> GetTokenAsync(TokenRequestModel token)
        {
            TokenResponseModel tokenRes = new TokenResponseModel();
            try
            {
                // Overwrites AppName on the caller's own request object before it is serialized,
                // so the caller sees the change afterwards.
                token.AppName = DataModels.Instance.ProviderProperties.AppName;

                var url = string.Format("{0}{1}", DataModels.Instance.AppConfiguration.BaseUri, "GetToken/");

                var postData = JsonConvert.SerializeObject(token);

                // Called without an access token, unlike most methods here.
                tokenRes = (TokenResponseModel)await PostDataAsync<TokenResponseModel>(new Uri(url), postData);
            }
            catch (Exception ex)
            {
                tokenRes.HasError = true;
                tokenRes.ResultMessage = ex.Message;
            }

            return tokenRes;

        }

		public async Task<object> GetToken2Async(Token2RequestModel token)
		{
			TokenResponseModel tokenRes = new TokenResponseModel();
			try
			{
				// Unlike GetTokenAsync, this uses the constant base address and leaves the
				// request's fields untouched.
				var url = string.Format("{0}{1}", Obvevan.Constants.Constant.BASE_URI, "GetToken2/");

				var postData = JsonConvert.SerializeObject(token);

				tokenRes = (TokenResponseModel)await PostDataAsync<TokenResponseModel>(new Uri(url), postData);
			}
			catch (Exception ex)
			{
				tokenRes.HasError = true;
				tokenRes.ResultMessage = ex.Message;
			}

			return tokenRes;

		}

        public async Task<object> InterpretDataSourceAsync(DataSubmission intreptRequest, string accessToken)
        {
            var interpretResponse = new InterpretDataSourceResponse();
            try
            {
                var url = $"{Constant.BASE_URI}InterpretDataSource/";
				

				// Serialized with RequestStringEnumConverter, as are the other submission requests
				// here (but not GetPdfByteArray's).
				var postData = JsonConvert.SerializeObject(intreptRequest, new RequestStringEnumConverter());

				interpretResponse = (InterpretDataSourceResponse)await PostDataAsync<InterpretDataSourceResponse>(new Uri(url), postData, accessToken);
            }
            catch (Exception ex)
            {
                interpretResponse.HasError = true;
                interpretResponse.ResultMessage = ex.Message;
            }
            return interpretResponse;
        }

        public async Task<object> SaveAndSendApplicationAsync(SaveAndSendDataRequest requset, string accessToken)
        {
            var applicationResponse = new ServiceResponse();
            try
            {
                // Goes to whichever server CheckFingerprint last stored in BaseUri.
                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}SaveAndSendApplicationHttpPostJson/";

                var postData = JsonConvert.SerializeObject(requset, new RequestStringEnumConverter());

                applicationResponse = (ServiceResponse)await PostDataAsync<ServiceResponse>(new Uri(url), postData, accessToken);
            }
            catch (Exception ex)
            {
                applicationResponse.HasError = true;
                applicationResponse.ResultMessage = ex.Message;
            }
            return applicationResponse;
        }


        public async Task<object> SetPermission(string permissionToShare, string accessToken)
        {
            var permissionResponse = new ServiceResponse();
            try
            {
                var url = string.Format("{0}{1}", DataModels.Instance.AppConfiguration.BaseUri, "SetSharePermission/");

                // The string is posted as the body unchanged, with no serialization, so the caller
                // must pass it already in the format the endpoint expects.
                permissionResponse = (ServiceResponse)await PostDataAsync<ServiceResponse>(new Uri(url), permissionToShare, accessToken);
            }
            catch (Exception ex)
            {
                permissionResponse.HasError = true;
                permissionResponse.ResultMessage = ex.Message;
            }
            return permissionResponse;
        }

        public async Task<ServiceResponse<string>> SavePhoneDetails(PhoneInfo phoneDetails, string accessToken)
        {
            var apiRes = new ServiceResponse<string>();
            try
            {
                var url = string.Format("{0}{1}", DataModels.Instance.AppConfiguration.BaseUri, "SavePhoneDetails/");

                var postData = JsonConvert.SerializeObject(phoneDetails);

                apiRes = (ServiceResponse<string>)await PostDataAsync<ServiceResponse<string>>(new Uri(url), postData, accessToken);

            }
            catch (Exception ex)
            {
                apiRes.HasError = true;
                apiRes.ResultMessage = ex.Message;
            }
            return apiRes;
        }

        public async Task<object> SaveErrorLogForMobileApp(string accessToken, string page, string errorType, string issue, string dataSource, string jsonData = "", string xmlData = "", string odmData = "", string pdfData = "", string HtmlData = "")
        {

            // Stays empty if building the crawl path log throws; that exception is swallowed so
            // the error report is still sent.
            string JsonSourceData = "";
            try
            {
                string phoneDetails = "";
                // Produces text such as "Device: Android, Version: 13"; if PhoneDetails is null
                // the interpolated null becomes empty, leaving "Version: ".
                phoneDetails = $"Device: {Xamarin.Forms.Device.RuntimePlatform}, Version: {DataModels.Instance?.PhoneDetails?.OS}";

                string applicationId = DataModels.Instance?.QRCode?.Guid;
                // DataModels.Instance is dereferenced here without a null check; a null instance
                // throws and is absorbed by the empty catch.
                var logWithPath = new DataSubmissionWithPath<List<CrawlPathLog>>(applicationId, DataModels.Instance.CrawlPathLogs, phoneDetails);

                JsonSourceData = JsonConvert.SerializeObject(logWithPath);
            }
            catch (Exception ex) { }


            ServiceResponse apiRes = new ServiceResponse();
            var errorMessageMobileApp = new ErrorMessageForMobileApp();
            errorMessageMobileApp.Page = page;
            // Trimming the pipes drops the separator when one side is empty: ("Network", "") gives
            // "Network", ("", "Timeout") gives "Timeout", and both set gives "Network|||Timeout".
            errorMessageMobileApp.Issue = $"{errorType}|||{issue}".Trim('|');
            errorMessageMobileApp.DataSource = dataSource;
            // The crawl-path JSON is used only when the caller's jsonData is exactly the empty
            // string; a null argument is not equal to "" and so is kept as null.
            errorMessageMobileApp.JSONData = jsonData != "" ? jsonData : JsonSourceData;
            errorMessageMobileApp.XMLData = xmlData;
            errorMessageMobileApp.ODMData = odmData;
            errorMessageMobileApp.PDFData = pdfData;
            errorMessageMobileApp.HTMLData = HtmlData;

            try
            {
                // Without a QR code, applicationId and Provider are left at their defaults.
                if (DataModels.Instance.QRCode != null)
                {
                    errorMessageMobileApp.applicationId = DataModels.Instance.QRCode.Guid;
                    errorMessageMobileApp.Provider = DataModels.Instance.QRCode.ProviderCode;
                }
                if (DataModels.Instance.PhoneDetails != null)
                {
                    errorMessageMobileApp.appVersion = DataModels.Instance.PhoneDetails.AppVersion;
                }
                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}SaveErrorLogForMobileApp/";
                var postData = JsonConvert.SerializeObject(errorMessageMobileApp, new RequestStringEnumConverter());


                apiRes = (ServiceResponse)await PostDataAsync<ServiceResponse>(new Uri(url), postData, accessToken);
            }
            catch (Exception ex)
            {
                apiRes.HasError = true;
                apiRes.ResultMessage = ex.Message;
            }
            // Runs after the post whether it succeeded or failed; LogEventForUserJourney catches
            // its own exceptions and its result is discarded here.
            await LogEventForUserJourney(MobileJourneyEvents.S12B1);

            return apiRes;
        }

        /// <summary>
        /// Synchronous pass-through to the inherited GetData.
        /// </summary>
        public string GetDataFromUrl(string url)
        {
            return GetData(url);
        }

        public async Task<ServiceResponse<bool>> CheckFingerprint(TokenRequestModel tokenRequest)
        {
            // Returned unchanged, with Result false, when BaseUris is empty.
            var response = new ServiceResponse<bool>();

            //Loop throgh all diferent urls
            foreach (string baseUrl in DataModels.Instance.AppConfiguration.BaseUris)
            {
                try
                {
                    var url = $"{baseUrl}CheckFingerprint/";
                    var postData = JsonConvert.SerializeObject(tokenRequest);
                    // On success the variable is replaced by the server's response; on an
                    // exception the previous object is kept and only flagged. If every server
                    // fails, the caller gets the last server's response, or the previous one
                    // flagged with the last exception message.
                    response = (ServiceResponse<bool>)await PostDataAsync<ServiceResponse<bool>>(new Uri(url), postData);
                }
                catch (Exception ex)
                {
                    response.HasError = true;
                    response.ResultMessage = ex.Message;
                }
                // A reply with Result false (or an exception) moves on to the next URL without
                // changing BaseUri.
                if (response.Result)
                {
                    DataModels.Instance.AppConfiguration.BaseUri = baseUrl;//Set the uri so we know witch server we are talking to.
                    return response;
                }
            }

            return response;
        }

        public async Task<ServiceResponse<object>> LogEventForUserJourney(MobileJourneyEvents eventCode, string additionDetail = "")
        {
            var response = new ServiceResponse<object>();
            try
            {
                // The counter advances before the post, so it also counts attempts whose post
                // later fails.
                DataModels.Instance.EventOrder += 1;
                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}LogUserEventForMobileApp/";
                // The code and detail are concatenated with no separator: S12B1 with detail "x" is
                // sent as eventCode "S12B1x".
                var postData = JsonConvert.SerializeObject(new { eventCode = (eventCode.ToString() + additionDetail), eventOrder = DataModels.Instance.EventOrder });

                // A null TokenModel throws here and is reported through the catch rather than to
                // the caller.
                response = (ServiceResponse<object>)await PostDataAsync<ServiceResponse<object>>(new Uri(url), postData, DataModels.Instance.TokenModel.AccessToken);
            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.ResultMessage = ex.Message;
            }
            return response;
        }

        /// <summary>
        /// Thin async wrapper over the inherited GetByteArrayFromUrl.
        /// </summary>
        public async Task<byte[]> GetByteArrayAsync(string url)
        {
            return await GetByteArrayFromUrl(url);
        }


        public async Task<object> LogDataSource(DataSubmission LogDatasopurceRequest, string accessToken)
        {
            var _applicationResponse = new ServiceResponse();
            try
            {

                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}LogDataSource/";

                var postData = JsonConvert.SerializeObject(LogDatasopurceRequest);

                postData = JsonConvert.SerializeObject(LogDatasopurceRequest, new RequestStringEnumConverter());

                // The body posted is the converter-based serialization from the line above.
                _applicationResponse = (ServiceResponse)await PostDataAsync<ServiceResponse>(new Uri(url), postData, accessToken);
            }
            catch (Exception ex)
            {
                _applicationResponse.HasError = true;
                _applicationResponse.ResultMessage = ex.Message;
            }
            return _applicationResponse;
        }

        /// <summary>
        /// Unlike most calls here, the typed response is returned, so callers read Result without
        /// casting.
        /// </summary>
        public async Task<ServiceResponse<string>> SendNotification(Notification NotificationRequest, string accessToken)
        {
            var _applicationResponse = new ServiceResponse<string>();
            try
            {

                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}SendNotification/";

				var postData = JsonConvert.SerializeObject(NotificationRequest, new RequestStringEnumConverter());

				_applicationResponse = (ServiceResponse<string>)await PostDataAsync<ServiceResponse<string>>(new Uri(url), postData, accessToken);

            }
            catch (Exception ex)
            {
                _applicationResponse.HasError = true;
                _applicationResponse.ResultMessage = ex.Message;
            }
            return _applicationResponse;
        }

        public async Task<ServiceResponse<ListTransactionLogData>> GetTransactionLogData(string sessionId, string fireBaseToken)
        {
            var apiRes = new ServiceResponse<ListTransactionLogData>();
            try
            {
                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}GetTransactionLogData/";

                // The session id is posted as the raw body without JSON encoding, with an empty
                // string in the access-token position and the Firebase token after it.
                apiRes = (ServiceResponse<ListTransactionLogData>)await PostDataAsync<ServiceResponse<ListTransactionLogData>>(new Uri(url), sessionId, "", fireBaseToken);
            }
            catch (Exception ex)
            {
                apiRes.HasError = true;
                apiRes.ResultMessage = ex.Message;
            }
            return apiRes;
        }

        public async Task<ServiceResponse<string>> DeleteBronData(string sessionId, string fireBaseToken)
        {
            var apiRes = new ServiceResponse<string>();

            try
            {
                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}DeleteBronData/";
                // Unlike GetTransactionLogData, the session id is wrapped as {"value": sessionId}
                // before posting.
                var postData = JsonConvert.SerializeObject(new { value = sessionId }, new RequestStringEnumConverter());

                apiRes = (ServiceResponse<string>)await PostDataAsync<ServiceResponse<string>>(new Uri(url), postData, "", fireBaseToken);
            }
            catch (Exception ex)
            {
                apiRes.HasError = true;
                apiRes.ResultMessage = ex.Message;
            }
            return apiRes;
        }

        public async Task<ServiceResponse<string>> GetObsSessionExpiryDate(string sessionId, string fireBaseToken)
        {
            var apiRes = new ServiceResponse<string>();
            try
            {
                // The endpoint path is spelled exactly as the server route expects it; changing
                // the spelling changes the URL.
                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}GetObsSessionExpirtyDate/";
                // Same {"value": ...} wrapper as DeleteBronData, but serialized without the enum
                // converter.
                var postData = JsonConvert.SerializeObject(new { value = sessionId });

                apiRes = (ServiceResponse<string>)await PostDataAsync<ServiceResponse<string>>(new Uri(url), postData, "", fireBaseToken);
            }
            catch (Exception ex)
            {
                apiRes.HasError = true;
                apiRes.ResultMessage = ex.Message;
            }
            return apiRes;
        }

        public async Task<ServiceResponse<byte[]>> GetPdfByteArray(SaveAndSendDataRequest requset, string accessToken)
        {

            var sessionRes = new ServiceResponse<byte[]>();
            try
            {

                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}ClientContextToPdf/";

				// Serialized without RequestStringEnumConverter, unlike
				// SaveAndSendApplicationAsync for the same request type.
				var postData = JsonConvert.SerializeObject(requset);

				// The server reply is deserialized into a byte array, so Result carries the file
				// content directly.
				sessionRes = (ServiceResponse<byte[]>)await PostDataAsync<ServiceResponse<byte[]>>(new Uri(url), postData, accessToken);

            }
            catch (Exception ex)
            {
                sessionRes.HasError = true;
                sessionRes.ResultMessage = ex.Message;
            }
            return sessionRes;
        }

        public async Task<ServiceResponse> UpdateRateAppStatus(string sessionId, string fireBaseToken)
        {
            var response = new ServiceResponse();
            try
            {
                var url = $"{DataModels.Instance.AppConfiguration.BaseUri}UpdateRateAppStatus/";

                // Like GetTransactionLogData, the session id goes out as the raw body with an
                // empty access token and the Firebase token.
                response = (ServiceResponse)await PostDataAsync<ServiceResponse>(new Uri(url), sessionId, "", fireBaseToken);
            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.ResultMessage = ex.Message;
            }
            return response;
        }
    }
}
