/*
 * Drives app start-up and data-source progress through the shared DataModels.Instance singleton.
 * GetToken checks the OS and update state, validates the provider and environment taken from the
 * QR code, requests an access token and unpacks the comma-separated result into QRCode fields.
 * GetObvevanSession then uses that token to load the session config, verify a hash over its sites,
 * apply screen and error texts, rebuild navigation progress and download logos. SkipScraping marks
 * the current data source as skipped and hands its context to the next unscraped available one.
 * Most methods report failure by setting DataModels.Instance.ErrorType rather than throwing, so
 * callers read that field after each call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Exceptions;
using Obvevan.Interfaces;
using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Model.NavigationControlModel;
using Obvevan.Model.SessionJson;
using Obvevan.Model.TokenJson;
using Obvevan.Services;
using Obvevan.Themes;
using Prism;
using Xamarin.Forms;

namespace Obvevan.Common
{
    /// <summary>
    /// Has no fields of its own; every method reads and writes state on DataModels.Instance, so
    /// separate instances share the same effects.
    /// </summary>
    public class CommonHelper
    {
        /// <summary>
        /// Returns the crawl logic for the next source to scrape, or null. Nothing changes when
        /// currentDataSource is null or the person has no unscraped sources. When the session
        /// config or its sites are missing, the source is still marked skipped, but null is
        /// returned and CurrentDataSource is not updated.
        /// </summary>
        public ScrapingLogic SkipScraping(ScrappedDataSource currentDataSource, ScrappedPerson currentScrappedPerson)
        {
            if (currentDataSource != null)
            {
                // The count covers every unscraped entry in the person's list, which can include
                // currentDataSource itself while it is still unscraped.
                if (currentScrappedPerson.ScrappedDataSourceList.Where(x =>
                    !x.IsScrapped).Count() > 0)
                {
                    // Setting IsScrapped to true also removes this source from the search for the
                    // next candidate below.
                    currentDataSource.ScrappingStatus = ScrappingStatus.Skipped;
                    currentDataSource.IsCurrentDataSource = false;
                    currentDataSource.IsScrapped = true;
                    currentDataSource.IsSkippedUnAvailableDataSource = false;
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        currentDataSource.Elevation = 0;
                    }
                    else
                    {
                        currentDataSource.Elevation = 0;
                    }

                    currentDataSource.BackgroundColor = "#FFFFFF";
                    currentDataSource.TitleTextColor = "#8A8A8A";
                    currentDataSource.SubTitleTextColor = "#940000";
                    currentDataSource.SubTitle = "Overgeslagen";
                    currentDataSource.StatusImage = null;
                    // Strips the localized login text from the title, because a skipped source no
                    // longer offers a login.
                    currentDataSource.Title = currentDataSource.Title.Replace(AppResources.Inloggen, "");
                    // The image key is built from the text before the first '-' in the name, so
                    // "abc-x" gives "ABC_Unavailable"; any name containing "VIA" uses one fixed
                    // key instead.
                    if (currentDataSource.DataSource.Contains("VIA"))
                    {
                        currentDataSource.Image = "VIA_Unavailable";
                    }
                    else
                    {
                        currentDataSource.Image =
                            currentDataSource.DataSource.Substring(0, currentDataSource.DataSource.IndexOf('-'))
                                .ToUpper() + "_Unavailable";
                    }
                    currentDataSource.HasShadow = false;
                    // The style is looked up by key in the application resources, so that key must
                    // exist there.
                    currentDataSource.SubTitleTextStyle = (Style)Application.Current.Resources["DataSourceUnavailableSkippedSubTitle"];
                    currentDataSource.IsDataSourceSkipped = true;
                    ObvevanSessionConfig configObvevanSession = DataModels.Instance.ObvevanSessionConfig;
                    if (configObvevanSession != null)
                    {
                        if (configObvevanSession.sites != null && configObvevanSession.sites.Count > 0)
                        {
                            // The next candidate is the first unscraped entry whose availability
                            // is not "0"; the current source is already excluded because it was
                            // just marked scraped.
                            ScrappedDataSource nextScrappedDataSource = currentScrappedPerson.ScrappedDataSourceList
                                .Where(x => !x.IsScrapped && x.availability != "0").FirstOrDefault();

                            // Crawl logic is matched on the datasource name. With no candidate,
                            // the null-conditional yields null, so only a site with a null
                            // datasource could match.
                            ScrapingLogic scrappingLogic = configObvevanSession.sites.Where(x =>
                                x.datasource == nextScrappedDataSource?.DataSource).FirstOrDefault();

                            if (scrappingLogic != null)
                            {
                                // Passes the client context and minimized result on, so the next
                                // source continues with the same values.
                                nextScrappedDataSource.ClientContext = currentDataSource.ClientContext;
                                nextScrappedDataSource.MinimizedResult = currentDataSource.MinimizedResult;
                                currentDataSource = nextScrappedDataSource;
                            }
                            else if (scrappingLogic == null)
                            {
                                // With no logic left, scraping counts as finished only when
                                // partner collection is disabled or more than one person exists;
                                // otherwise AllDataSourceScrapped is left unchanged.
                                if (DataModels.Instance.QRCode.DisablePartner || DataModels.Instance.ScrappedPerson.Count() > 1)
                                {
                                    DataModels.Instance.AllDataSourceScrapped = true;
                                }
                            }

                            // This holds the next source when logic was found and the skipped
                            // source otherwise.
                            DataModels.Instance.CurrentDataSource = currentDataSource;
                            return scrappingLogic;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns true only when a non-blank token other than "false" arrives and no error was
        /// raised; on false, ErrorType gives the reason. When isTacEnabled is true, provider
        /// validation and base-URL selection from the QR code are skipped.
        /// </summary>
        public async Task<bool> GetToken(bool isTacEnabled = false)
        {
            // The method returns before the reset further down, so an outdated-OS error stays set
            // and blocks every later attempt.
            if (DataModels.Instance.ErrorType != null && DataModels.Instance.ErrorType == ErrorType.OutDatedOS)
            {
                // We dont need to do anything, we just show out notification. 
                return false;
            }

            // On Android only, the config check is not awaited here and may set ErrorType to
            // UpdateAvailable, which stops the token request.
            if (Device.RuntimePlatform == Device.Android)
            {
                CheckForUpdatesService checkForUpdatesService = new CheckForUpdatesService();
                checkForUpdatesService.GetConfigFileData();
                if (DataModels.Instance.ErrorType == ErrorType.UpdateAvailable)
                {
                    // The update notice is shown instead of going on.
                    return false;
                }
            }

            if (DataModels.Instance.QRCode != null)
            {
                if (DataModels.Instance.QRCode.ProviderCode != null && !isTacEnabled)
                {
                    // ValidateProvider reports an unknown provider only through ErrorType, which
                    // is why that field is checked right after the call.
                    ValidateProvider(DataModels.Instance.QRCode.ProviderCode);
                    if (DataModels.Instance.ErrorType != null)
                    {
                        return false;
                    }
                }

                if (DataModels.Instance.QRCode.Environment != null && !isTacEnabled)
                {
                    // GetBaseUrl falls back to the current BaseUri, so an unknown environment id
                    // leaves the base address as it was.
                    string url = GetBaseUrl(DataModels.Instance.QRCode.Environment);
                    if (!string.IsNullOrEmpty(url))
                    {
                        DataModels.Instance.AppConfiguration.BaseUri = url;
                    }
                }
            }

            // Clearing ErrorType here means the checks below see only errors raised during this
            // request.
            DataModels.Instance.TokenModel = new AccessTokenModel();
            DataModels.Instance.ErrorType = null;

            // The shared request object is modified in place, so Provider and ObvevanType stay
            // set on it after this call.
            var request = DataModels.Instance.Fingerprint2Request;

            request.Provider = "PCP";
            request.ObvevanType = "P04";

            // The service result is cast to TokenResponseModel, so the service must return that
            // type for this call.
            var response = (TokenResponseModel)await DependencyService.Get<IApiCallService>().GetToken2Async(request);

            if (response == null)
            {
                DataModels.Instance.ErrorType = ErrorType.WebServiceFailed;
                return false;
            }

            //Now we need to check here if session id is alive. i.e Token is valid. 

            if (string.IsNullOrWhiteSpace(response?.Result) || response.HasError || DataModels.Instance.ErrorType != null || response.Result == "false")
            {
                // Classification runs only when the API layer has not already set an error. The
                // order matters: "Invalid URL" also contains "Invalid", so the connection checks
                // must come first or such messages would map to InvalidTACCode.
                if (DataModels.Instance.ErrorType == null)
                {
                    string resultMessage = response.ResultMessage ?? string.Empty;
                    if (resultMessage.Contains("Invalid URL") || resultMessage.Contains("Invalid URI") || resultMessage.Contains("failed to connect") || resultMessage.Contains("404"))
                    {
                        DataModels.Instance.ErrorType = ErrorType.WebServiceFailed;
                    }
                    else if (resultMessage.Contains("Invalid") || resultMessage.Contains("Expired"))
                    {
                        DataModels.Instance.ErrorType = ErrorType.InvalidTACCode;
                    }
                    else if (DataModels.Instance.QRCode != null && DataModels.Instance.QRCode.AuthenticateFromAppUrl)
                    {
                        DataModels.Instance.ErrorType = ErrorType.AppLinkGetTokenError;
                    }
                    else
                    {
                        DataModels.Instance.ErrorType = ErrorType.QRCodeGetTokenError;
                    }
                }

                return false;
            }
            else
            {
                if (response != null && !string.IsNullOrEmpty(response.ResultMessage))
                {
                    // On success ResultMessage is a comma list of provider code, provider type,
                    // consent code, log-failed flag, disable-partner flag and ODM set name. For
                    // example, "ABC,T1,C9,false,true" sets ProviderCode "ABC", ProviderType "T1",
                    // ConsentCode "C9", LogFailedDataSource false and DisablePartner true, and
                    // leaves OdmSetName untouched. Empty entries are removed, so "ABC,,C9" shifts
                    // "C9" into ProviderType.
                    var tacResponse = response.ResultMessage.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (tacResponse != null && tacResponse.Length > 0)
                    {
                        // The first field is validated in TAC mode, so an unknown provider here
                        // yields InvalidTACCode and the token is not stored.
                        ValidateProvider(tacResponse[0], true);
                        if (DataModels.Instance.ErrorType != null)
                        {
                            return false;
                        }

                        if (DataModels.Instance.QRCode == null)
                        {
                            DataModels.Instance.QRCode = new QRCodeModel();
                        }

                        if (tacResponse.Length > 0)
                        {
                            DataModels.Instance.QRCode.ProviderCode = tacResponse[0];
                        }

                        if (tacResponse.Length > 1)
                        {
                            DataModels.Instance.QRCode.ProviderType = tacResponse[1];
                        }

                        if (tacResponse.Length > 2)
                        {
                            DataModels.Instance.QRCode.ConsentCode = tacResponse[2];
                        }

                        if (tacResponse.Length > 3)
                        {
                            bool logFailedDataSource = true;
                            // TryParse writes false when parsing fails, so a non-boolean value
                            // ends as false, not as the initial true.
                            bool.TryParse(tacResponse[3], out logFailedDataSource);
                            DataModels.Instance.QRCode.LogFailedDataSource = logFailedDataSource;
                        }

                        if (tacResponse.Length > 4)
                        {
                            bool disablePartner = false;
                            bool.TryParse(tacResponse[4], out disablePartner);
                            DataModels.Instance.QRCode.DisablePartner = disablePartner;
                        }

                        if (tacResponse.Length > 5)
                        {
                            DataModels.Instance.QRCode.OdmSetName = Convert.ToString(tacResponse[5]);
                        }

                        DataModels.Instance.QRCode.IsValidateAppLink = true;
                    }
                }
            }

            // The token is stored only after every check above has passed.
            DataModels.Instance.TokenModel.AccessToken = response.Result;

            return true;
        }

        /// <summary>
        /// Returns DataModels.Instance.ErrorType, which is null when every step succeeded. An
        /// availability-zero error is set while the rest of the setup still runs, so a non-null
        /// result does not always mean an early exit.
        /// </summary>
        public async Task<ErrorType?> GetObvevanSession(string token)
        {
            IApiCallService apiCallServ = DependencyService.Get<IApiCallService>();
            ServiceResponse<ObvevanSessionConfig> sessionResponseModel = new ServiceResponse<ObvevanSessionConfig>();
            try
            {
                SessionRequestModel request = new SessionRequestModel();
                request.Providercode = "PCP";
                request.Type = "P04";

                var response = await apiCallServ.GetObvevanSessionAsync(request, token);
                sessionResponseModel = (ServiceResponse<ObvevanSessionConfig>)response;

                // A session request also counts as failed when ErrorType was already set, for
                // example by the API call layer.
                if (sessionResponseModel == null || sessionResponseModel.Result == null || sessionResponseModel.HasError || DataModels.Instance.ErrorType != null)
                {
                    string apiStatusCode = string.Empty;
                    if (DataModels.Instance.ErrorType == null)
                    {
                        if (sessionResponseModel != null && sessionResponseModel.ResultMessage != null)
                        {
                            // Connection-level messages map to WebServiceFailed. An authentication
                            // failure maps by origin: app-link flows get QRCodeAuthFailed and
                            // others get QRCodeGetTokenError. Any other message falls through to
                            // the generic session error set at 294.
                            if (sessionResponseModel.ResultMessage.Contains("Invalid URL") || sessionResponseModel.ResultMessage.Contains("failed to connect") || sessionResponseModel.ResultMessage.Contains("404"))
                            {
                                DataModels.Instance.ErrorType = ErrorType.WebServiceFailed;
                            }
                            else if (sessionResponseModel.ResultMessage.Contains("07-Authentication failed"))
                            {
                                if (DataModels.Instance.QRCode.AuthenticateFromAppUrl)
                                {
                                    DataModels.Instance.ErrorType = ErrorType.QRCodeAuthFailed;
                                }
                                else
                                {
                                    DataModels.Instance.ErrorType = ErrorType.QRCodeGetTokenError;
                                }
                            }

                            string errorResponse = JsonConvert.SerializeObject(sessionResponseModel);
                            apiStatusCode = sessionResponseModel.ResultMessage;
                        }

                        if (DataModels.Instance.ErrorType == null)
                        {
                            DataModels.Instance.ErrorType = ErrorType.AppLinkGetObvevanSessionError;
                        }
                    }

                    // The error is logged to the server unless its type is in the skip list;
                    // apiStatusCode carries the raw result message, or an empty string when there
                    // was none.
                    if (!Constant.ErrorsToAvoidLogging.Contains((ErrorType)DataModels.Instance.ErrorType))
                    {
                        await apiCallServ.SaveErrorLogForMobileApp(token, "GetObvevanSession",Convert.ToString(DataModels.Instance.ErrorType), apiStatusCode, "API", "", "",
                            "", "", "");
                    }

                    return DataModels.Instance.ErrorType;
                }

                if (sessionResponseModel != null)
                {
                    // The resolver is a shared instance, so setting IgnoreFields here also affects
                    // its other users. The listed fields are left out of the serialized sites, and
                    // that reduced form must match what sitesHashKey was computed over.
                    ShouldSerializeContractResolver contractResolver = ShouldSerializeContractResolver.Instance;
                    contractResolver.IgnoreFields = new List<string> { "sharedCode", "onLoadEvent", "entireScrapingTimeout", "pageLoadTimeout", "maxLoadOfSamePage", "scrapingTimeout", "blockedURL", "ScrapingMessage", "globalWatcher", "globalStop", "forInterpretation", "required" };

                    var settings = new JsonSerializerSettings() { ContractResolver = contractResolver };

                    DataModels.Instance.ObvevanSessionConfig = sessionResponseModel.Result;
                    
                    // The collect and accordion screen texts are replaced with fixed texts
                    // whatever the server sent; providerConfig and screens must be non-null at
                    // this point.
                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.collectScreen = new CollectScreen();
                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.collectScreen.title = "Log in met DigiD";
                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.collectScreen.subTitle = "Haal je gegevens op bij deze bronnen";
                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.collectScreen.partnerTitle = "Gegevens partner ophalen";
                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.collectScreen.partnerSubTitle = "Partner : Log in met je DigiD";
                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.collectScreen.finishedTitle = "Klaar met ophalen";
                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.collectScreen.finishedSubTitle = "Ga verder met bekijken";

                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen = new AccordionScreen();
                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.title = "Bekijk je gegevens";
                    DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.subTitle = "Klik op de pijltje voor meer info";


                    if (DataModels.Instance.ObvevanSessionConfig.sites != null && DataModels.Instance.ObvevanSessionConfig.sites.Count() > 0)
                    {
                        // The SHA-512 check runs only when sites exist. On a mismatch it logs
                        // using the stored access token and returns at once, before error texts,
                        // navigation and logos are set up.
                        string dataToHash = JsonConvert.SerializeObject(DataModels.Instance.ObvevanSessionConfig.sites, settings);
                        bool validHash = DependencyService.Get<IHashService>().VerifyHash(dataToHash, HashAlgorithmEnum.SHA512.ToString(),
                            DataModels.Instance.ObvevanSessionConfig.sitesHashKey);
                        if (!validHash)
                        {
                            DataModels.Instance.ErrorType = ErrorType.GetObvevanSessionIntegrityCheckFailed;
                            await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken,
                                "GetObvevanSession/", DataModels.Instance.ErrorType.ToString(), DataModels.Instance.ErrorType.ToString(), "API-GetObvevanSession/", "", "", "", "",
                                "");
                            return DataModels.Instance.ErrorType;
                        }
                    }

                    if (DataModels.Instance.ObvevanSessionConfig.sites != null && DataModels.Instance.ObvevanSessionConfig.sites.Count() > 0)
                    {
                        // Any site with availability "0" sets this error, but processing goes on,
                        // so navigation and logos still load and the error is returned at the end.
                        if (DataModels.Instance.ObvevanSessionConfig.sites.Find(el => el.availability == "0") != null)
                        {
                            DataModels.Instance.ErrorType =
                                ErrorType.LoginWithDatasourceAvailabilityZeroObvevanSession;
                        }
                        // Phone details are sent only when the jailbreak flag is set and the
                        // config has sites.
                        if (DataModels.Instance.PhoneDetails.JailBreak)
                        {
                            // For any malicious user who tries to bypass the mobile app security and breakout the app sandbox.
                            await apiCallServ.SavePhoneDetails(DataModels.Instance.PhoneDetails, token);
                        }
                    }

                    // This runs after the config is stored, because it reads the error texts from
                    // DataModels.Instance.ObvevanSessionConfig.
                    SetErrorMessageFromConfig();

                    // Navigation is rebuilt with one item per site and 1-based indexes. With 3
                    // sites the indexes are 1, 2 and 3, and the connecting line shows on items 1
                    // and 2 and is hidden on item 3, the last one.
                    DataModels.Instance.NavigationProgress.ClearNavigationData();
                    for (int i = 0; sessionResponseModel.Result.sites != null && i < sessionResponseModel.Result.sites.Count; i++)
                    {
                        NavigationModel model = new NavigationModel();
                        model.DataSource = sessionResponseModel.Result.sites[i].datasource;
                        model.Index = i + 1;
                        model.State = NavigationState.Normal;
                        if (sessionResponseModel.Result.sites.Count == model.Index)
                        {
                            model.IsImageLineVisible = false;
                        }
                        else
                        {
                            model.IsImageLineVisible = true;
                        }

                        DataModels.Instance.NavigationProgress.AddNavigationStatusItem(model);
                    }

                    // Each logo is downloaded only when its address is non-blank; a failed
                    // download stores null rather than aborting the session setup.
                    string providerLogo = DataModels.Instance.ObvevanSessionConfig != null && DataModels.Instance.ObvevanSessionConfig.providerConfig != null
                                                                                      && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData != null
                        ? DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerLogoUrl
                        : string.Empty;

                    string providerSmallLogo = DataModels.Instance.ObvevanSessionConfig?.providerConfig?.providerData?.providerSmallLogoUrl; 


                    if (!string.IsNullOrWhiteSpace(providerLogo))
                    {
                        DataModels.Instance.ProviderLogoByteArray = await FetchStuffAsync(providerLogo);
                    }
                    if (!string.IsNullOrWhiteSpace(providerSmallLogo))
                    {
                        DataModels.Instance.ProviderSmallLogoByteArray = await FetchStuffAsync(providerSmallLogo);
                    }
                }
            }
            catch (ObvevanException exception)
            {
                // Only ObvevanException is caught here, and other exceptions reach the caller. The
                // error type chosen by origin overwrites any earlier ErrorType and is logged
                // together with the serialized response, if any.
                if (DataModels.Instance.QRCode.AuthenticateFromAppUrl)
                {
                    DataModels.Instance.ErrorType = ErrorType.AppLinkGetObvevanSessionError;
                }
                else
                {
                    DataModels.Instance.ErrorType = ErrorType.QRCodeGetObvevanSessionError;
                }

                string errorResponse = string.Empty;
                if (sessionResponseModel != null)
                {
                    errorResponse = JsonConvert.SerializeObject(sessionResponseModel);
                }

                await apiCallServ.SaveErrorLogForMobileApp(token, "GetObvevanSession",Convert.ToString(DataModels.Instance.ErrorType), exception.Message, "API", errorResponse, "",
                    "", "", "");
            }

            return DataModels.Instance.ErrorType;
        }

        /// <summary>
        /// Returns null on any exception, so a missing logo never stops session setup.
        /// </summary>
        private async Task<byte[]> FetchStuffAsync(string url)
        {
            byte[] response = null;
            IApiCallService apiCallServ = DependencyService.Get<IApiCallService>();
            try
            {
                response = await apiCallServ.GetByteArrayAsync(url);
            }
            catch (Exception)
            {
                return null;
            }
            return response;
        }

        /// <summary>
        /// Returns the IP address, the exception message on failure, or an empty string when no
        /// data came back. The lookup is a synchronous call inside an async method. On success the
        /// address is stored on FingerprintRequest and the elapsed time is tracked in Analytics.
        /// </summary>
        public async Task<string> FetchIPAddress()
        {
            DateTime startTime = DateTime.Now;

            IApiCallService apiCallServ = DependencyService.Get<IApiCallService>();
            string response = string.Empty;
            try
            {
                string data = apiCallServ.GetDataFromUrl("https://jsonip.com/");
                if (data != null)
                {
                    dynamic data1 = JObject.Parse(data);
                    response = data1.ip;
                    DataModels.Instance.FingerprintRequest.RemoteIPAddress = response;
                    // Convert.ToInt32 rounds the elapsed seconds to the nearest whole number, so
                    // 1.6 seconds is reported as 2.
                    int seconds = Convert.ToInt32(DateTime.Now.Subtract(startTime).TotalSeconds);
                    Analytics.TrackEvent("IP Address ", new Dictionary<string, string> { { Constant.DURATION, seconds.ToString() } });
                }
            }
            catch (Exception e)
            {
                response = e.Message;
            }

            return response;
        }

        /// <summary>
        /// Copies the config's error texts into the static error list for six error types; nothing
        /// changes if any level of the config chain is missing. Two of the types receive the same
        /// JSON-validation text.
        /// </summary>
        public void SetErrorMessageFromConfig()
        {
            if (DataModels.Instance.ObvevanSessionConfig != null && DataModels.Instance.ObvevanSessionConfig.providerConfig != null
                && DataModels.Instance.ObvevanSessionConfig.providerConfig.@global != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.@global.errorTexts != null)
            {
                this.SetErrorMessage(DataModels.Instance.ObvevanSessionConfig.providerConfig.@global.errorTexts.Err_Connection_Failed, ErrorType.WebServiceFailed);
                this.SetErrorMessage(DataModels.Instance.ObvevanSessionConfig.providerConfig.@global.errorTexts.Err_CrawlLogic_Apply_Error, ErrorType.CrawlLogicJavascriptExecution);
                this.SetErrorMessage(DataModels.Instance.ObvevanSessionConfig.providerConfig.@global.errorTexts.Err_Crawldomain_Invalid, ErrorType.CrawlDomainError);
                this.SetErrorMessage(DataModels.Instance.ObvevanSessionConfig.providerConfig.@global.errorTexts.Err_Data_SaveAndSend_Failed, ErrorType.SendDataFailed);
                this.SetErrorMessage(DataModels.Instance.ObvevanSessionConfig.providerConfig.@global.errorTexts.Err_JSON_Validation_Failed, ErrorType.InvalidInterpretData);
                this.SetErrorMessage(DataModels.Instance.ObvevanSessionConfig.providerConfig.@global.errorTexts.Err_JSON_Validation_Failed, ErrorType.TestCaseNotFound);
            }
        }

        /// <summary>
        /// errorText and its buttons list must be non-null. An error type that has no entry in
        /// ErrorList is ignored, and when the buttons list is empty the fallback label is used.
        /// </summary>
        private void SetErrorMessage(ErrorDetails errorText, ErrorType errorType)
        {
            Error error = Obvevan.Constants.Constant.ErrorList.Where(x => x.ErrorType == errorType).FirstOrDefault();
            if (error != null)
            {
                error.Title = errorText.title;
                error.Content = errorText.message;
                error.NextStepText = errorText.buttons.Count > 0 ? errorText.buttons[0] : "Sluiten";
                error.NextStepButtonVisible = true;
            }
        }

        /// <summary>
        /// Stores the provider properties from the provider JSON on DataModels.Instance so other
        /// code can read them there.
        /// </summary>
        public void ReadProviderJson()
        {
            ProviderJsonReader providerJson = new ProviderJsonReader();
            DataModels.Instance.ProviderProperties = providerJson.GetProviderJonsProperties();
        }

        /// <summary>
        /// A matching environment id returns that environment's Url; with no match the current
        /// BaseUri comes back, so the caller's assignment changes nothing.
        /// </summary>
        private string GetBaseUrl(string environment)
        {
            EnvironmentModel environmentModel = DataModels.Instance.AppConfiguration.EnvironmentList.Where(x =>
                    x.Id == environment)
                .FirstOrDefault();
            if (environmentModel != null)
            {
                return environmentModel.Url;
            }
            else
            {
                return DataModels.Instance.AppConfiguration.BaseUri;
            }
        }

        /// <summary>
        /// Looks up this app's provider list by app name, ignoring case. If the app has no mapping
        /// at all, no error is set and any provider passes. An unknown provider sets the error that
        /// fits the caller's path: TAC, app link or QR code.
        /// </summary>
        private void ValidateProvider(string providerCode, bool isTacValidation = false)
        {
            AppProviderMapping appProviderMapping = DataModels.Instance.AppConfiguration.AppProviderMappingList
                .Where(x => x.AppName.ToLower() == Constant.AppName.ToString().ToLower()).FirstOrDefault();
            if (appProviderMapping != null)
            {
                string providerName = appProviderMapping.ProviderList.Where(x =>
                        x.ToLower() == providerCode.ToLower())
                    .FirstOrDefault();
                if (providerName == null)
                {
                    if (isTacValidation)
                    {
                        DataModels.Instance.ErrorType = ErrorType.InvalidTACCode;
                    }
                    else if (DataModels.Instance.QRCode.AuthenticateFromAppUrl)
                    {
                        DataModels.Instance.ErrorType = ErrorType.InvalidAppLink;
                    }
                    else
                    {
                        DataModels.Instance.ErrorType = ErrorType.InvalidQrCode;
                    }
                }
            }
        }

        public string ConvertDateToDutchFormat(DateTime date)
        {
            // Month abbreviations come from the Dutch culture regardless of the device culture.
            CultureInfo dutchInfo = new CultureInfo("nl-NL");

            // The result has the shape day-month-year with a two-digit day, a Dutch month
            // abbreviation and a two-digit year; Replace strips any periods the culture puts in
            // the abbreviation.
            return date.ToString("dd-MMM-yy", dutchInfo).Replace(".", "");
        }
    }
}
