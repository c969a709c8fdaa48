/*
 * Builds the request that asks the server to interpret what the web view flow collected, and
 * reacts to the web view's navigating and navigated events. When navigation starts, the view model
 * shows progress, records the URL in the latest crawl path log and checks the URL against the
 * crawl path. When navigation ends, it does one of three things: runs the interpret step once a
 * logout URL is reached, scrapes the loaded page, or shows a stored error and reports it to the
 * server. State is shared through DataModels.Instance: scraped pages, PDFs, third party details,
 * crawl logs, the pending error type and the access token. PostInterpretDataSource sends the pages
 * and PDFs already stored there, so scraping has to fill them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Obvevan.Pensioen;
using Prism.Navigation;
using PdfFile = Obvevan.Model.InterpretDataSourceModel.PdfFile;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing;

namespace Obvevan.ViewModels
{
    public partial class DataSourceInfoViewModel : BaseViewModel
    {
        /// <summary>
        /// Chooses the source by substring tests on the data source name, in the order VIA, UPO,
        /// UWV, MOH, DUO, ID, and the first match wins. For example, a name containing both "UPO"
        /// and "DUO" is sent as UPO and gets no HTML pages. It then attaches payload items, the
        /// client context and third party details, logs the submission when configured to, and
        /// posts it.
        /// </summary>
        private async Task<InterpretDataSourceResponse> PostInterpretDataSource(ScrappedPage scrappedData)
        {
            var dataSubmission = new DataSubmission();
            // These tests are case-sensitive, except the ID test, which uppercases both sides.
            if (CurrentDataSource.DataSource.Contains("VIA"))
            {
                dataSubmission.source = ePersonDataType.VIA.ToString();
            }
            else if (CurrentDataSource.DataSource.Contains("UPO"))
            {
                dataSubmission.source = ePersonDataType.UPO.ToString();
                // For UPO, each stored page is sent. Its type is xml when the text contains an XML
                // declaration or starts with "<", and pdf otherwise, so base64 text falls to pdf.
                DataModels.Instance.ScrappedPages.ForEach(x =>
                {
                    dataSubmission.data.Add(new Data()
                    {
                        type = x.data.Contains("<?xml") || x.data.StartsWith("<") ? "xml" : "pdf",
                        data = x.data,
                        metadata = new List<MetaKeyValue>
                        {
                            new MetaKeyValue
                            {
                                key = "DataPart",
                                value = x.dataPart
                            }
                        }
                    });
                });
            }
            else if (CurrentDataSource.DataSource.Contains("UWV"))
            {
                dataSubmission.source = ePersonDataType.UWV.ToString();
            }
            else if (CurrentDataSource.DataSource.Contains("MOH"))
            {
                dataSubmission.source = ePersonDataType.MOH.ToString();
            }
            else if (CurrentDataSource.DataSource.Contains("DUO"))
            {
                dataSubmission.source = ePersonDataType.DUO.ToString();
            }
            else if (CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()))
            {
                dataSubmission.source = ePersonDataType.ID.ToString();
            }

            if (CurrentDataSource.DataSource.Contains("MOH") || CurrentDataSource.DataSource.Contains("DUO"))
            {
                // For MOH and DUO, the incoming page's data holds a JSON-serialized ScrappedPage.
                // It is merged into the stored pages by URL: a new URL is appended, while a known
                // URL only has its data replaced and keeps its stored dataPart. Empty or
                // whitespace data skips the merge, and only the stored pages are sent.
                if (!string.IsNullOrWhiteSpace(scrappedData?.data))
                {
                    var scraapedpage = JsonConvert.DeserializeObject<ScrappedPage>(scrappedData.data);
                    if(DataModels.Instance.ScrappedPages.Where(x=>x.url == scraapedpage.url).FirstOrDefault() == null)
                    {
                        DataModels.Instance.ScrappedPages.Add(scraapedpage);
                    }
                    else
                    {
                        DataModels.Instance.ScrappedPages.Where(x => x.url == scraapedpage.url).FirstOrDefault().data = scraapedpage.data;
                    }

                }
                // Each stored page goes out as html with url and DataPart metadata. The stored
                // PDFs follow as pdf items carrying their base64 content, with the path as url.
                DataModels.Instance.ScrappedPages.ForEach(x =>
                {
                    dataSubmission.data.Add(new Data()
                    {
                        type = "html",
                        data = x.data,
                        metadata = new List<MetaKeyValue>
                        {
                            new MetaKeyValue
                            {
                                key = "url",
                                value = x.url
                            },
                            new MetaKeyValue
                            {
                                key = "DataPart",
                                value = x.dataPart
                            }
                        }
                    });
                });
                DataModels.Instance.PDFs.ForEach(x =>
                {
                    dataSubmission.data.Add(new Data()
                    {
                        type = "pdf",
                        data = x.b64,
                        metadata = new List<MetaKeyValue>
                        {
                            new MetaKeyValue
                            {
                                key = "url",
                                value = x.path
                            },
                            new MetaKeyValue
                            {
                                key = "DataPart",
                                value =x.dataPart
                            }
                        }
                    });
                });
            }
            else if (CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()) && EncodedImages != null && EncodedImages.Count > 0)
            {
                // ID images are sent only when at least one encoded image exists. On the first
                // attempt (InterPretDataSourceAttempts <= 0) they carry no metadata; on later
                // attempts each carries the retry marker under the ID key.
                EncodedImages.ForEach(x =>
                {
                    dataSubmission.data.Add(new Data
                    {
                        type = "image",
                        data = x,
                        metadata = InterPretDataSourceAttempts <= 0 ? new List<MetaKeyValue>()
                            : new List<MetaKeyValue>
                            {
                                new MetaKeyValue
                                {
                                    key = ePersonDataType.ID.ToString(),
                                    value = Constant.METATDATA_ID_RETRY
                                }
                            }
                    });
                });
            }
            
            // Without a configured client context, a new ClientContext with an empty MortgageInput
            // is sent instead. It is held as dynamic so Input can be assigned.
            object clientContext = null;
            if (CurrentDataSource.ClientContext != null)
            {
                clientContext = CurrentDataSource.ClientContext;
            }
            else
            {
                dynamic model = new ClientContext();
                model.Input = new MortgageInput();
                clientContext = model;
            }

            dataSubmission.clientcontext = clientContext;
            // Each shared third party detail is stamped with the chosen source before the list is
            // attached, which changes the list in DataModels.Instance itself.
            DataModels.Instance.ThirdPartyDetails.ForEach(x => x.Source = dataSubmission.source);
            dataSubmission.thirdPartyDetails = DataModels.Instance.ThirdPartyDetails;
            var data = dataSubmission.data;
            // The date of birth metadata pair is added to the first data item only. When there are
            // no items, nothing is added.
            data?.FirstOrDefault()?.metadata.Add(new MetaKeyValue()
            {
                key = MetaDataKey.PersonDateOfBirth.ToString(),
                value = Constant.METATDATA_DATE_OF_BIRTH_VALUE
            });
            // The submission is logged only when the provider's screenFlow contains "@logging".
            // Each null check guards the next step of that chain.
            if (DataModels.Instance.ObvevanSessionConfig != null &&
                DataModels.Instance.ObvevanSessionConfig.sites != null && DataModels.Instance.ObvevanSessionConfig.providerConfig != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData!=null && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.screenFlow != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.screenFlow.Contains("@logging")) 
            {
                await apiCallServ.LogDataSource(dataSubmission, DataModels.Instance.TokenModel.AccessToken);
            }
            // The first UPO scraped person's future pension values and provider contact details
            // are serialized and handed to the native callback before the interpret request. This
            // happens whatever source was chosen.
            string upoFutureValuesJsonString = JsonConvert.SerializeObject(DataModels.Instance.UpoScrapedPerson[0].UpoFuturePension);
            string upoProviderContactDetails = JsonConvert.SerializeObject(DataModels.Instance.UpoScrapedPerson[0].UpoProviderContactDetails);
            _obvevanToNativeCallback.ParseUpoFutureValuesObject(upoFutureValuesJsonString, upoProviderContactDetails);
            // The service result is cast to InterpretDataSourceResponse before it is returned.
            return (InterpretDataSourceResponse)await apiCallServ.InterpretDataSourceAsync(dataSubmission, DataModels.Instance.TokenModel.AccessToken);
        }
        
        /// <summary>
        /// Runs as a navigation begins: updates the progress URL, hides the web view and shows the
        /// navigation bar. When no error is pending and scraping is active, it shows the overlay,
        /// logs the URL and validates it.
        /// </summary>
        private async void OnNavigatingExecution(object obj)
        {
            var webViewArgs = obj as WebNavigatingEventArgs;

            // URLs longer than 30 characters are prettified, and shorter ones are shown as they
            // are.
            if (webViewArgs != null && webViewArgs.Url.Length > 30)
            {
                ProgressUrl = PrettifyUrl(webViewArgs.Url);
            }
            else
            {
                ProgressUrl = webViewArgs.Url;
            }

            ShowWebView = false;
            DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";

            if (DataModels.Instance.ErrorType == null)
            {
                if (ExecuteScrappingLogic && ScrapingLogic!=null)
                {
                    DisplayProgress = true;
                    // The overlay flag and its navigation event are posted to the main thread so
                    // the UI changes happen there.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = true;
                        DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                    });

                    // The URL is appended only to the most recent crawl log, and only when one
                    // exists. Time is milliseconds since AppStartTime, so a navigation 2.5 seconds
                    // after start records 2500.
                    if (DataModels.Instance.CrawlPathLogs.Count > 0)
                        DataModels.Instance.CrawlPathLogs[DataModels.Instance.CrawlPathLogs.Count - 1].CrawlUrls.Add(
                            new CrawlUrl
                            {
                                Url = webViewArgs.Url,
                                Time = Convert.ToInt32(DateTime.Now.Subtract(DataModels.Instance.AppStartTime)
                                    .TotalMilliseconds)
                            });

                    if (!IsLogOutUrl)
                    {
                        // Logout URLs skip validation. On a mismatch, the error entry matching the
                        // current ErrorType is selected, and CrawlPathMismatch is reported with
                        // the lowercased URL, the original URL and the data source.
                        CrawlpathValid = ValidateCrawlPath(webViewArgs.Url.ToLower());
                        if (!CrawlpathValid)
                        {
                            Error = Constant.ErrorList
                                .Where(x => x.ErrorType == DataModels.Instance.ErrorType)
                                .FirstOrDefault();
                            await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken,
                                webViewArgs.Url.ToLower(), ErrorType.CrawlPathMismatch.ToString(),webViewArgs.Url,
                                ScrapingLogic.datasource);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs when a page finishes loading. It updates the shown URL and the web view source,
        /// then continues the scraping flow or handles a pending error. Null arguments count as an
        /// invalid crawl path.
        /// </summary>
        private async void OnNavigatedExecution(object webviewArgs)
        {
            if (webviewArgs != null)
            {
                var webViewArgs = webviewArgs as WebNavigatedEventArgs;
                ProgressUrl = PrettifyUrl(webViewArgs.Url);
                WebViewURISource = webViewArgs.Url;

                if (DataModels.Instance.ErrorType == null)
                {
                    if (ExecuteScrappingLogic && ScrapingLogic!=null)
                    {
                        // Reaching a logout URL starts interpretation, guarded by
                        // isInterpretTriggered so it is not started again. Any other URL is
                        // scraped using its lowercased form.
                        if (IsLogOutUrl && !isInterpretTriggered)
                        {
                            await InterpretDataSourceAsync();
                        }
                        else
                        {
                            ExecuteScrapping(webViewArgs.Url.ToLower());
                        }
                    }
                    else
                    {
                        // With scraping inactive, progress and the overlay are hidden.
                        DisplayProgress = false;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = false;
                            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                        });
                    }
                }
                else
                {
                    // On a pending error, scraping stops and the overlay is hidden. The matching
                    // error entry is picked, and then the overlay is shown again together with the
                    // popup. Both main thread posts run in order, so the overlay ends up visible.
                    ExecuteScrappingLogic = false;
                    DisplayProgress = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = false;
                        DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    });
                    Error = Constant.ErrorList.Where(x => x.ErrorType == DataModels.Instance.ErrorType)
                        .FirstOrDefault();
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = true;
                        DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                    });
                    ErrorMsgPopup = true;
                    var errorDetail = "";
                    errorDetail = DataModels.Instance.ErrorDetail;
                    // For CrawlDomainError, the address bar image is used, and the web view is
                    // revealed only when the current crawl path has displayUrl set. Any other
                    // error hides the web view and shows the navigation bar.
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

                    // The error is reported with the current web view URL, the error type name and
                    // the stored error detail.
                    await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken,
                        WebViewURISource, DataModels.Instance.ErrorType.ToString(), errorDetail, ScrapingLogic.datasource);
                }
            }
            else
            {
                // Navigated arguments that are null mark the result as an invalid crawl path and
                // fail the scraping.
                ScrapingResult.Type = ScrappingType.CrawlPathInvalid;
                ScrappingFailed(true);
            }
        }
    }
}
