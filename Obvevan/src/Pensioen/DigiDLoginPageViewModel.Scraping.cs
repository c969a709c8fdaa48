/*
 * Drives a scripted walk through a login site shown in a web view. For each loaded URL,
 * ExecuteScrapping looks up a load-stop rule and a crawl path entry in ScrapingLogic. It then
 * injects the saved credentials and that rule's script, and switches between showing the page and
 * showing a progress overlay. ScrappingFailed turns ScrapingResult.Type into an error the native
 * side shows and the server logs. SetDynamicLinkForScrapping rewrites a rule's URL and starts
 * navigation to it. These methods share state through CurrentCrawlPath, the view flags and the
 * DataModels.Instance singleton, whose TriggerNavigationEvent string carries overlay and
 * navigation bar requests.
 */
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Obvevan.ViewModels;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Obvevan.Pensioen
{
    public partial class DigiDLoginPageViewModel : BaseViewModel
    {
        private async void ExecuteScrapping(string url)
        {
            // An exact match on the lowercased rule condition is tried first. Only if none is
            // found is each condition used as a case-insensitive regex pattern, and the first rule
            // it matches wins. A null result sends control to the error-logging branch below.
            var loadStop = ScrapingLogic.crawlLogic.loadstop.FirstOrDefault(x => x.IfCondition.ToLower() == url) ?? ScrapingLogic.crawlLogic.loadstop.FirstOrDefault(x => new Regex(x.IfCondition, RegexOptions.IgnoreCase).IsMatch(url));
            bool crawlPathDisplay = false;
            if (loadStop != null)
            {
                // When a crawl path is already judged valid, CurrentCrawlPath was set elsewhere
                // (ValidateCrawlPath sets it) and is kept as is.
                if (!CrawlpathValid)
                {
                    var matchedCrawlPath = ScrapingLogic.crawlPath.Where(x => x.url.ToLower() == url).ToList();
                    if (matchedCrawlPath == null || matchedCrawlPath.Count() == 0)
                    {
                        matchedCrawlPath = ScrapingLogic.crawlPath.Where(x => new Regex(x.url, RegexOptions.IgnoreCase).IsMatch(url)).ToList();
                    }

                    // Several entries can share one URL when the site shows that page more than
                    // once. The number of times the URL appears in the latest crawl log picks the
                    // entry. For example, with 3 matches, 2 visits select index 1 and 5 visits
                    // select the last entry.
                    if (matchedCrawlPath != null && matchedCrawlPath.Count() > 1)
                    {
                        // This indexes the last element of CrawlPathLogs, so that list must hold
                        // at least one log by this point.
                        var lastCrawlUrl = DataModels.Instance.CrawlPathLogs[(DataModels.Instance.CrawlPathLogs.Count - 1)].CrawlUrls.Where(x => x.Url.ToLower() == url);

                        if (lastCrawlUrl != null && lastCrawlUrl.Any())
                        {
                            if (lastCrawlUrl.Count() > matchedCrawlPath.Count())
                            {
                                CurrentCrawlPath = matchedCrawlPath.LastOrDefault();
                            }
                            else
                            {
                                CurrentCrawlPath = matchedCrawlPath[lastCrawlUrl.Count() - 1];
                            }
                        }
                        else
                        {
                            CurrentCrawlPath = matchedCrawlPath.FirstOrDefault();
                        }
                    }
                    else
                    {
                        // With zero matches, FirstOrDefault leaves CurrentCrawlPath null,
                        // crawlPathDisplay stays false, and the page stays hidden behind the
                        // overlay.
                        CurrentCrawlPath = matchedCrawlPath.FirstOrDefault();
                    }
                }

                if (CurrentCrawlPath != null)
                {
                    crawlPathDisplay = CurrentCrawlPath.displayUrl;
                }

                string parameter = string.Empty;
                IJavaScriptStringEncoder jsEncoder = DependencyService.Get<IJavaScriptStringEncoder>();
                string username = string.Empty;
                string password = string.Empty;
                // Credentials come from the last scraped person. They are passed to the script
                // only when saving was chosen and a non-blank user name exists; otherwise both
                // stay empty strings.
                var user = DataModels.Instance.ScrappedPerson.LastOrDefault().Credential;
                if (CurrentDataSource != null)
                {
                    if (user.SaveCredential == true && !string.IsNullOrWhiteSpace(user.UserName))
                    {
                        username = user.UserName;
                        password = user.Password;
                    }
                }
                bool hasPartner = _obvevanToNativeCallback.GetHasPartner();
                // Builds JavaScript variable declarations that the rule script can read. Each
                // value is encoded before being placed inside single quotes. upoPartner is the
                // text "true" or "false".
                parameter = parameter + "var username= '" + jsEncoder.EncodeString(username) + "'; var password = '" + jsEncoder.EncodeString(password) + "'; var upoPartner = '" + jsEncoder.EncodeString(hasPartner.ToString().ToLower()) + "';";
                // A crawl path entry with displayUrl set needs the user to see and work with the
                // page, so the overlay and navigation bar are hidden. Any other step runs behind a
                // progress overlay.
                if (crawlPathDisplay)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = false;
                        DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    });
                    DisplayProgress = false;
                    ShowWebView = true;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DataModels.Instance.TriggerNavigationEvent = "HideNavigationBar";
                    });
                }
                else
                {
                    ShowWebView = false;
                    DisplayProgress = true;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = true;
                        DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                        DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
                    });
                }
                // The rule script runs inside an immediately invoked function, after the parameter
                // declarations. A thrown error is caught in the page and sent back through
                // invokeCSharpAction as a JSON message of type 6 carrying the escaped error.
                await this.RunJavaScript("(function() {" + parameter + "try { " + loadStop.ThenPerform + "} catch(error) { invokeCSharpAction(JSON.stringify({type :6,data :escape(error)}));}})();");
                LoadStopMissingCurrentURL = false;
            }
            else
            {
                // No load-stop rule matches this URL. The server log includes the matching crawl
                // path entries as JSON only when more than one matched; otherwise it sends an
                // empty string.
                string crawlPathJsonData = string.Empty;
                var crawlJsonData = ScrapingLogic.crawlPath.Where(x => x.url.ToLower() == url).ToList();
                if (crawlJsonData == null || crawlJsonData.Count() == 0)
                {
                    crawlJsonData = ScrapingLogic.crawlPath.Where(x => new Regex(x.url, RegexOptions.IgnoreCase).IsMatch(url)).ToList();
                }

                if (crawlJsonData != null && crawlJsonData.Count() > 1)
                {
                    crawlPathJsonData = JsonConvert.SerializeObject(crawlJsonData);
                }
                if (DataModels.Instance.TokenModel != null)
                {
                    await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, url, "Scrapping", "Scrapping Issue with Load-Stop", ScrapingLogic.datasource, crawlPathJsonData, "", "", "", "");
                }
                // The flag is set before CheckCrawlpathValidity runs and is cleared again on the
                // next URL that has a load-stop rule.
                LoadStopMissingCurrentURL = true;
                await CheckCrawlpathValidity();
            }
        }

        /// <summary>
        /// Tries three looser tests in turn and stops at the first that finds an entry: exact
        /// equality with the lowercased entry URL, the entry URL as a case-insensitive regex, and
        /// finally the lowercased entry URL occurring anywhere inside the given URL. On a match it
        /// also sets CurrentCrawlPath as a side effect; on no match it leaves CurrentCrawlPath
        /// unchanged and returns false.
        /// </summary>
        private bool ValidateCrawlPath(string url)
        {
            bool valid = false;
            var matchedCrawlPath = ScrapingLogic.crawlPath.Where(x => x.url.ToLower() == url).FirstOrDefault();
            if (matchedCrawlPath != null)
            {
                valid = true;
                CurrentCrawlPath = matchedCrawlPath;
            }
            else
            {
                var matchedCrawlPaths = ScrapingLogic.crawlPath.Where(x => new Regex(x.url, RegexOptions.IgnoreCase).IsMatch(url)).FirstOrDefault();
                if (matchedCrawlPaths != null)
                {
                    valid = true;
                    CurrentCrawlPath = matchedCrawlPaths;
                }
                else
                {
                    var matchedGenericCrawlPaths = ScrapingLogic.crawlPath.Where(x => url.Contains(x.url.ToLower())).FirstOrDefault();
                    if (matchedGenericCrawlPaths != null)
                    {
                        valid = true;
                        CurrentCrawlPath = matchedGenericCrawlPaths;
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Always hides the progress indicator, then fills Error, DataModels.Instance.ErrorType and
        /// ErrorMsgPopup, asks the native side to show the error, and logs it. The flag forces the
        /// crawl-path-invalid error whatever ScrapingResult.Type holds.
        /// </summary>
        public void ScrappingFailed(bool displayCrawlpathInvalidPopup = false)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
            });
            DisplayProgress = false;
            ErrorType? errorType = null;
            if (ScrapingResult.Type != ScrappingType.CrawlPathInvalid && !displayCrawlpathInvalidPopup)
            {
                // These two types show a pop-up with a link instead of the plain error. The two
                // Display flags are set as a pair so that only one of the messages is visible.
                if (ScrapingResult.Type == ScrappingType.UserActionRequiredInMOH || ScrapingResult.Type == ScrappingType.LinkNotSupported)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = true;
                        DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                        DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
                    });
                    DisplayErrorWithLinkPopUp = true;
                    ShowWebView = false;
                    if (ScrapingResult.Type == ScrappingType.UserActionRequiredInMOH)
                    {

                        errorType = ErrorType.UserActionRequiredInMOH;
                        DisplayLinkNotSupportedMessage = false;
                        DisplayMOHActionRequiredMessage = true;
                    }
                    else
                    {
                        errorType = ErrorType.LinkNotSupported;
                        DisplayLinkNotSupportedMessage = true;
                        DisplayMOHActionRequiredMessage = false;
                    }
                }
                else if (ScrapingResult.Type == ScrappingType.FileDownload)
                {
                    errorType = ErrorType.FileDownload;
                }
                else if (ScrapingResult.Type == ScrappingType.VIAWithNoData)
                {
                    errorType = ErrorType.ViaWithNoData;
                }
                else if (ScrapingResult.Type == ScrappingType.CrawlPathInvalid)
                {
                    errorType = ErrorType.CrawlPathInvalid;
                }
                else if (ScrapingResult.Type == ScrappingType.DigidAppLogin)
                {
                    ShowWebView = false;
                    errorType = ErrorType.DigidAppLogin;
                }
                else if (ScrapingResult.Type == ScrappingType.TestCaseNotFound)
                {
                    errorType = ErrorType.TestCaseNotFound;
                }
                else if (scrapingResult.Type == ScrappingType.DigidLoggingSessionExpired)
                {
                    errorType = ErrorType.DigidLoginSessionExpired;
                    ShowWebView = false;
                }
				else if (scrapingResult.Type == ScrappingType.LoginwithSMSerror)
                {
                    errorType = ErrorType.LoginwithSMSerror;
                    ShowWebView = false;
                }
                else if (scrapingResult.Type == ScrappingType.UnKnownToDUO)
                {
                    errorType = ErrorType.UnknownToDuo;
                }
                else if(scrapingResult.Type == ScrappingType.LinkNotSupported)
                {
                    errorType = ErrorType.LinkNotSupported;
                    ShowWebView = false;
                }
                else if (scrapingResult.Type == ScrappingType.WrongUserNamePasswordSessionExpired)
                {
                    errorType = ErrorType.WrongUserNamePasswordSessionExpired;
                    ShowWebView = false;
                }
                else if (scrapingResult.Type == ScrappingType.RetryURLError)
                {
                    errorType = ErrorType.RetryThreeTimeError;
                }
                else if (scrapingResult.Type == ScrappingType.WrongSMSSessionExpired)
                {
                    errorType = ErrorType.WrongSMSSessionExpired;
                    ShowWebView = false;
                }
                else if (scrapingResult.Type == ScrappingType.MohBusyGettingData)
                {
                    errorType = ErrorType.MohBusyGettingData;
                    showWebView = false;
                }
                else if (scrapingResult.Type == ScrappingType.VooruitblikUnavailable)
                {
                    errorType = ErrorType.VooruitblikUnavailable;
                }
                else
                {
                    // Any type not listed above falls back to the script-execution error.
                    errorType = ErrorType.CrawlLogicJavascriptExecution;
                }

                Error error = Constant.ErrorList.Where(x => x.ErrorType == errorType).FirstOrDefault();
                // Placeholders are filled on a copy, so the shared Constant.ErrorList entry keeps
                // them. If no entry matches, error is null and the next line throws.
                error = new Error(error);
                // Picks the first configured site whose datasource contains the current data
                // source, to supply the site title for the text.
                var matchedDataSource = DataModels.Instance.ObvevanSessionConfig?.sites?.Where(x => x.datasource?.Contains(CurrentDataSource?.DataSource) ?? false)?.FirstOrDefault();
                // When no site matches, the title is null, and string.Replace with a null
                // replacement removes "{datasource}" from the text.
                error.Content = error.Content.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName).Replace("{datasource}", (matchedDataSource?.siteTexts?.siteTitle));
                Error = error;
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowOverlay = true;
                    DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                });
                DataModels.Instance.ErrorType = errorType;
                ErrorMsgPopup = true;
            }
            else
            {
                // Both ways into this branch report the crawl-path-invalid error. This branch
                // leaves the link pop-up flags and ShowWebView as they are.
                errorType = ErrorType.CrawlPathInvalid;

                Error error = Constant.ErrorList.Where(x => x.ErrorType == errorType).FirstOrDefault();
                error = new Error(error);
                var matchedDataSource = DataModels.Instance.ObvevanSessionConfig?.sites?.Where(x => x.datasource?.Contains(CurrentDataSource?.DataSource) ?? false)?.FirstOrDefault();
                error.Content = error.Content.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName).Replace("{datasource}", matchedDataSource?.siteTexts?.siteTitle);
                Error = error;
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowOverlay = true;
                    DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                });
                ErrorMsgPopup = true;
                DataModels.Instance.ErrorType = errorType;
            }
            // The page has no pop-up of its own: the native side shows the error.
            _obvevanToNativeCallback.ShowErrorPopup((int)errorType);
            // This call is not awaited, so a failure is not observed here. As on the load-stop
            // path, without a token no error log is sent.
            if (DataModels.Instance.TokenModel != null)
            {
                apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, ProgressUrl, errorType.ToString(), ScrapingResult.Data, ScrapingLogic.datasource, "", "", "", "", "");
            }
        }

        /// <summary>
        /// Expects ScrapingResult.Data to be JSON for a DynamicLink holding a URL and two indexes.
        /// It writes that URL into the load-stop rule and the crawl path entry at those indexes,
        /// but only where the index lies within the list, so later URL matching finds the new link.
        /// It then navigates the web view there.
        /// </summary>
        private void SetDynamicLinkForScrapping()
        {
            if (ScrapingLogic != null && ScrapingLogic.crawlLogic != null && ScrapingLogic.crawlLogic.loadstop != null)
            {
                DynamicLink dynamicLink = JsonConvert.DeserializeObject<DynamicLink>(ScrapingResult.Data);
                if (ScrapingLogic.crawlLogic.loadstop.Count() - 1 >= dynamicLink.LoadStopIndex)
                {
                    ScrapingLogic.crawlLogic.loadstop[dynamicLink.LoadStopIndex].IfCondition = dynamicLink.Url;
                }

                if (ScrapingLogic.crawlPath.Count() - 1 >= dynamicLink.CrawlPathIndex)
                {
                    ScrapingLogic.crawlPath[dynamicLink.CrawlPathIndex].url = dynamicLink.Url;
                }

                WebViewURISource = dynamicLink.Url;
                // The counter takes a new value on each call, even when the same URL is set again.
                TriggerWebviewUrlNavigation++;
            }
        }

        #region Javascript Injection log & handle

        /// <summary>
        /// Shorten the string and return a preety looking url consiting of schema and Domain(truncated)
        /// </summary>
        /// <param name="url">URL.</param>
        private string PrettifyUrl(string url)
        {
            var splitStr = url.Split('/');
            if (splitStr != null && splitStr.Length > 2)
            {
                if (splitStr[2].Length > 10)
                {
                    splitStr[2] = splitStr[2].Substring(0, 10);
                }

                string urlHead = splitStr[0] + "//" + splitStr[2] + "/";
                // Drops the scheme, the empty part and the host, leaving only the path segments.
                splitStr = splitStr.Skip(1).ToArray();
                splitStr = splitStr.Skip(1).ToArray();
                splitStr = splitStr.Skip(1).ToArray();
                string strToTruncate = string.Join("/", splitStr);
                // Paths of up to 18 characters stay whole. Paths of 19 to 21 characters keep their
                // first 15 characters. Longer paths keep their last 10, so
                // "pensioen/overzicht/details" (26 characters) becomes "...ht/details".
                if (strToTruncate.Length > 18)
                {
                    if (strToTruncate.Length > 21)
                    {
                        strToTruncate = "..." + strToTruncate.Substring((strToTruncate.Length - 10));
                    }
                    else
                    {
                        strToTruncate = "..." + strToTruncate.Substring(0, 15);
                    }
                }

                url = urlHead + strToTruncate;
            }

            // Input with fewer than three parts after splitting on '/' is returned as given.
            return url;
        }

        /// <summary>
        /// Sets the UI for webview URL.
        /// </summary>
        /// <param name="url">URL.</param>
        private void SetUIForWebviewURL(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                var urlStruct = url.Split(new string[] {
                            Uri.SchemeDelimiter
                        }, 2, StringSplitOptions.RemoveEmptyEntries);

                DigidProtocol = urlStruct[0];
                // Without a scheme delimiter the whole string becomes DigidProtocol, and the
                // domain and path properties keep their previous values.
                if (urlStruct.Length > 1)
                {
                    var headerSplit = urlStruct[1].Split(new char[] { '/' }, 2);
                    DigidDomain = headerSplit[0];
                    DigidUrl = headerSplit.Length > 1 ? Convert.ToString(headerSplit[1]) : string.Empty;
                    DigidUrl = DigidUrl.Length > 12 ? DigidUrl.Substring(0, 12) + "..." : DigidUrl;
                }
            }
        }
        #endregion

        #region Lormenix Acceptance

        /// <summary>
        /// Lormenix Event Handler.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event.</param>
        public void LormenixEventHandler(object sender, EventArgs e)
        {
            // All view state is set on the main thread before InterpretDataSourceAsync is awaited,
            // so the progress overlay with the site's loading text is up while the data source is
            // read. ShowCancel is false, so that step cannot be cancelled from the overlay.
            Device.BeginInvokeOnMainThread(async () =>
            {
                EncodedImages = DataModels.Instance.EncodedImages;
                DisplayProgress = true;
                ProgressTitle = AppResources.ProgressTitle;
                ProgressContent = Convert.ToString(ScrapingLogic.siteTexts.prepareText.loadingText);
                ShowCancel = false;
                ShowOverlay = true;
                DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                await InterpretDataSourceAsync();
            });
        }
        #endregion

        private void DisplayDatasourceAvailabilityPopup(ScrapingLogic dataSourceData)
        {
            // The mandatory alert is triggered by putting the site title into the shared
            // DataModels.Instance property.
            DataModels.Instance.TriggerDisplayMandatoryAlert = dataSourceData.siteTexts.siteTitle;
        }

        private bool IsMandatoryDatasource()
        {
            // mandatoryDatasources is a comma-separated list. Entries are not trimmed, so " beta"
            // does not match "beta".
            var mandatoryDataSource = DataModels.Instance?.ObvevanSessionConfig?.providerConfig?.providerData?.mandatoryDatasources?.Split(',')?.ToList();
            // Returns true when the current data source name contains any listed entry, so
            // "alpha,beta" makes "beta-main" mandatory. Empty entries are skipped because every
            // string contains "", which would make every source mandatory. Any null along the
            // chain gives false.
            return mandatoryDataSource?.Any(c => c?.Length > 0 && (CurrentDataSource?.DataSource?.Contains(c) ?? false)) ?? false;
        }
    }
}
