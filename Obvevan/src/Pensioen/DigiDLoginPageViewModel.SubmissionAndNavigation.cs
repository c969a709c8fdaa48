/*
 * Builds a submission from scraped pages, PDFs or encoded images according to the current data
 * source, passes configuration and pension values to the native side, and posts the submission for
 * interpretation. OnNavigatingExecution runs before each page load: it timestamps the URL in the
 * latest crawl path log and validates it against the crawl path. OnNavigatedExecution runs after
 * the load and either continues scraping, starts interpretation when the logout URL is reached, or
 * shows the error overlay and logs the error. The three methods share state through
 * DataModels.Instance: stored pages, the error type and the navigation trigger strings read by the
 * view.
 */
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Obvevan.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Obvevan.Pensioen
{
    public partial class DigiDLoginPageViewModel : BaseViewModel
    {
        /// <summary>
        /// The source tag comes from the first substring that matches, tested in the order VIA,
        /// UPO, UWV, MOH, DUO, ID. Only the ID test ignores case. When nothing matches, source
        /// keeps whatever value DataSubmission gives it.
        /// </summary>
        private async Task<InterpretDataSourceResponse> PostInterpretDataSource(ScrappedPage scrappedData)
        {
            DataSubmission dataSubmission = new DataSubmission();

            // Because of this order, a source name containing both "VIA" and "UPO" is tagged VIA
            // and gets no UPO payload.
            if (CurrentDataSource.DataSource.Contains("VIA"))
                dataSubmission.source = ePersonDataType.VIA.ToString();
            else if (CurrentDataSource.DataSource.Contains("UPO"))
            {
                dataSubmission.source = ePersonDataType.UPO.ToString();

                DataModels.Instance.ScrappedPages.ForEach(x =>
                    dataSubmission.data.Add(new Data
                    {
                        type = x.data.Contains("<?xml") || x.data.StartsWith("<")? "xml" :"pdf",
                        data = x.data,
                        metadata = new List<MetaKeyValue>
                        {
                            new MetaKeyValue { key = "DataPart", value = x.dataPart }
                        }
                        }
                    ));
                    
                }
            else if (CurrentDataSource.DataSource.Contains("UWV"))
                dataSubmission.source = ePersonDataType.UWV.ToString();
            else if (CurrentDataSource.DataSource.Contains("MOH"))
                dataSubmission.source = ePersonDataType.MOH.ToString();
            else if (CurrentDataSource.DataSource.Contains("DUO"))
                dataSubmission.source = ePersonDataType.DUO.ToString();
            else if (CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()))
                dataSubmission.source = ePersonDataType.ID.ToString();
            // This test runs apart from the source chain above. It uses the same substrings, so
            // MOH and DUO sources send scraped HTML and PDFs.
            if (CurrentDataSource.DataSource.Contains("MOH") || CurrentDataSource.DataSource.Contains("DUO"))
            {
                


                // The incoming page's data holds a JSON-serialized ScrappedPage, which is merged
                // by URL. A new URL is appended. A known URL has only its data replaced, and its
                // dataPart stays as it was.
                if (!string.IsNullOrWhiteSpace(scrappedData?.data))
                {
                    var scraapedpage = Newtonsoft.Json.JsonConvert.DeserializeObject<ScrappedPage>(scrappedData.data);
                    if (DataModels.Instance.ScrappedPages.Where(x => x.url == scraapedpage.url).FirstOrDefault() == null)
                    {
                        DataModels.Instance.ScrappedPages.Add(scraapedpage);
                    }
                    else
                    {
                        DataModels.Instance.ScrappedPages.Where(x => x.url == scraapedpage.url).FirstOrDefault().data = scraapedpage.data;
                    }
                }
                // Every stored page is sent as html with url and DataPart metadata, including
                // pages kept from earlier calls. Stored PDFs are added after all pages.
                DataModels.Instance.ScrappedPages.ForEach(x =>
                    dataSubmission.data.Add(new Data
                    {
                        type = "html",
                        data = x.data,
                        metadata = new List<MetaKeyValue>
                        {
                            new MetaKeyValue { key = "url", value = x.url } ,
                            new MetaKeyValue { key = "DataPart", value = x.dataPart }
                        }
                    }));

                DataModels.Instance.PDFs.ForEach(x =>
                dataSubmission.data.Add(new Data
                {
                    type = "pdf",
                    data = x.b64,
                    metadata = new List<MetaKeyValue>
                        {
                             new MetaKeyValue { key = "url", value = x.path },
                            new MetaKeyValue { key = "DataPart", value = x.dataPart }
                    }
                }));
            }
            else if (CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()))
            {
                // Each encoded image becomes one image entry. When InterPretDataSourceAttempts is
                // above zero, each entry carries an ID metadata entry holding the retry constant;
                // otherwise its metadata is empty.
                if (EncodedImages != null && EncodedImages.Count > 0)
                {
                    EncodedImages.ForEach(x =>
                    dataSubmission.data.Add(new Data
                    {
                        type = "image",
                        data = x,
                        metadata = InterPretDataSourceAttempts > 0 ? new List<MetaKeyValue> { new MetaKeyValue { key = ePersonDataType.ID.ToString(), value = Constant.METATDATA_ID_RETRY } } : new List<MetaKeyValue>() { }
                    }
                ));
                }
            }

            // A missing client context is replaced by one holding a new MortgageInput.
            dataSubmission.clientcontext = CurrentDataSource.ClientContext != null ? CurrentDataSource.ClientContext : new ClientContext() { Input = new MortgageInput() };

            // Every shared third-party detail is stamped with the chosen source before the list is
            // attached. This changes the objects held in DataModels too.
            DataModels.Instance.ThirdPartyDetails.ForEach(x => x.Source = dataSubmission.source);

            dataSubmission.thirdPartyDetails = DataModels.Instance.ThirdPartyDetails;

            // Only the first data entry gets the date-of-birth metadata. When there are no
            // entries, nothing is added.
            dataSubmission.data?.FirstOrDefault()?.metadata.Add(new MetaKeyValue
            {
                key = MetaDataKey.PersonDateOfBirth.ToString(),
                value = Constant.METATDATA_DATE_OF_BIRTH_VALUE
            });

            // The submission is logged only when the session config's screenFlow string contains
            // "@logging". Each level of the chain is null-checked, so a partly filled config skips
            // logging.
            if (DataModels.Instance.ObvevanSessionConfig != null && DataModels.Instance.ObvevanSessionConfig.sites != null
                && DataModels.Instance.ObvevanSessionConfig.providerConfig != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData != null
                && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.screenFlow != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.screenFlow.Contains("@logging"))
            {
                await apiCallServ.LogDataSource(dataSubmission, DataModels.Instance.TokenModel.AccessToken);
            }
            // These native callbacks run on every call, for any source, and before the
            // interpretation request is sent.
            string pensionFundToolingListString = Newtonsoft.Json.JsonConvert.SerializeObject((DataModels.Instance.AppConfiguration.PensionFundTooling));
            _obvevanToNativeCallback.SendPensionFundTooling(pensionFundToolingListString);

            string pCSurveyUrl = DataModels.Instance.AppConfiguration.PCSurveyURL;
            if (pCSurveyUrl != null)
            {
                _obvevanToNativeCallback.SetSurveyUrl(pCSurveyUrl);
            }
            // Values are read from the first UPO scraped person and passed to the native side as
            // two JSON strings.
            string upoFutureJson = Newtonsoft.Json.JsonConvert.SerializeObject((DataModels.Instance.UpoScrapedPerson[0].UpoFuturePension));
            string upoProviderList = Newtonsoft.Json.JsonConvert.SerializeObject((DataModels.Instance.UpoScrapedPerson[0].UpoProviderContactDetails));
            _obvevanToNativeCallback.ParseUpoFutureValuesObject(upoFutureJson,upoProviderList);

            // The service result is cast to InterpretDataSourceResponse and returned to the
            // caller.
            return (InterpretDataSourceResponse)await apiCallServ.InterpretDataSourceAsync(dataSubmission, DataModels.Instance.TokenModel.AccessToken);
        }
        /// <summary>
        /// The progress label shows URLs longer than 30 characters through PrettifyUrl and shorter
        /// ones as they are. The web view stays hidden while the page loads.
        /// </summary>
        async void OnNavigatingExecution(object obj)
        {
            var args = obj as WebNavigatingEventArgs;
            ProgressUrl = args.Url.Length > 30 ? PrettifyUrl(args.Url) : args.Url;
            ShowWebView = false;
            CurrentUrl = args.Url;
            DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
            
            // Scraping bookkeeping runs only when no error is recorded, scraping is enabled and
            // scraping logic is loaded.
            if (!DataModels.Instance.ErrorType.HasValue && ExecuteScrappingLogic && ScrapingLogic != null)
            {
               DisplayProgress = true;
               // The overlay flag and its trigger string are set on the main thread.
               Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = true;
                        DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                    }
              );
               // The URL and the milliseconds since AppStartTime go into the most recent crawl
               // path log. When no log exists, nothing is recorded.
               if (DataModels.Instance.CrawlPathLogs.Count > 0)
               {
                   DataModels.Instance.CrawlPathLogs[DataModels.Instance.CrawlPathLogs.Count - 1].CrawlUrls.Add(new CrawlUrl
                   {
                       Url = args.Url,
                       Time = Convert.ToInt32(DateTime.Now.Subtract(DataModels.Instance.AppStartTime).TotalMilliseconds)
                   });
               }
                // The logout URL is not checked against the crawl path.
                if (!IsLogOutUrl)
                {
                    // The lowercased URL is validated. On a mismatch, Error is looked up from
                    // ErrorList by the stored ErrorType, and the URL is logged under
                    // CrawlPathMismatch.
                    CrawlpathValid = ValidateCrawlPath(args.Url.ToLower());
                    if (!CrawlpathValid)
                    {
                        Error = Constant.ErrorList.Where(x => x.ErrorType == DataModels.Instance.ErrorType).FirstOrDefault();
                        await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, args.Url.ToLower(), ErrorType.CrawlPathMismatch.ToString(), args.Url, ScrapingLogic.datasource);
                    }
                }
            }
        }
        
        /// <summary>
        /// A null argument marks the scraping result as CrawlPathInvalid and fails the scrape.
        /// </summary>
        async void OnNavigatedExecution(object webviewArgs)
        {
            if (webviewArgs != null)
            {
                var args = webviewArgs as WebNavigatedEventArgs;
                ProgressUrl = PrettifyUrl(args.Url);
                WebViewURISource = args.Url;
                if (DataModels.Instance.ErrorType == null)
                {
                    if (ExecuteScrappingLogic && ScrapingLogic != null)
                    {
                        // Interpretation starts on the logout URL only while isInterpretTriggered
                        // is false. Any other page continues scraping with the lowercased URL.
                        if (IsLogOutUrl && !isInterpretTriggered)
                            await InterpretDataSourceAsync();
                        else
                            ExecuteScrapping(args.Url.ToLower());
                    }
                    else
                    {
                        // With no scraping to do, progress and the overlay are cleared.
                        DisplayProgress = false;
                        Device.BeginInvokeOnMainThread(() =>
                            {
                                ShowOverlay = false;
                                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                            }
                        );
                    }
                }
                else
                {
                    // A recorded error stops further scraping on later navigations.
                    ExecuteScrappingLogic = false;
                    DisplayProgress = false;
                    // The overlay is hidden and then shown again. Both updates are queued on the
                    // main thread in that order, so the overlay ends up visible with the error
                    // popup.
                    Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = false;
                            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                        }
                  );

                    Error = Constant.ErrorList.Where(x => x.ErrorType == DataModels.Instance.ErrorType).FirstOrDefault();

                    Device.BeginInvokeOnMainThread(() =>
                           {
                               ShowOverlay = true;
                               DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                           }
                        );
                    ErrorMsgPopup = true;
                    var errorType = "";
                    errorType = DataModels.Instance.ErrorDetail;

                    // A crawl domain error shows the address bar image, and it exposes the web
                    // view only when the current crawl path displays its URL. Every other error
                    // hides the web view.
                    if (DataModels.Instance.ErrorType == ErrorType.CrawlDomainError)
                    {
                        ImagePath = Constant.ADDRESS_BAR_ERROR_IMAGE;
                        if (CurrentCrawlPath.displayUrl)
                        {
                            ShowWebView = true;
                            DataModels.Instance.TriggerNavigationEvent = "HideNavigationBar";
                        }
                    }
                    else
                    {
                        ShowWebView = false;
                        DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
                    }
                    // The error is logged with the web view URL, the error type name and the
                    // stored ErrorDetail text.
                    await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, WebViewURISource, DataModels.Instance.ErrorType.ToString(), errorType, ScrapingLogic.datasource);
                }
            }
            else
            {
                ScrapingResult.Type = ScrappingType.CrawlPathInvalid;
                ScrappingFailed(true);
            }
        }
    }
}
