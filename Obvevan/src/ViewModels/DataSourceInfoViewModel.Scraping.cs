/*
 * Runs the scraping flow of the data-source view model as pages load in the web view. For each URL
 * it looks up the crawl logic's load-stop rule and crawl-path step, switches between a visible web
 * view and a progress overlay, and injects the rule's JavaScript. URL matching tries a lowercase
 * exact comparison first and then treats the configured string as a case-insensitive regular
 * expression. Failures in the scraping result become a filled-in error popup, and are logged to
 * the server when an access token exists. Dynamic links can rewrite rules at run time before
 * navigating again, and small helpers shorten URLs for display.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Obvevan.Model;
using Obvevan.Constants;
using Obvevan.Interfaces;
using Obvevan.Localization;
using Newtonsoft.Json;
using Obvevan.Model.SessionJson;
using System.Text.RegularExpressions;
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Pensioen;

namespace Obvevan.ViewModels
{
    public partial class DataSourceInfoViewModel : BaseViewModel
    {
        /// <summary>
        /// Handles a loaded URL: with a matching load-stop rule it runs that rule's script, and
        /// without one it logs the miss and rechecks the crawl path. The url is compared as given,
        /// so only a lowercase url can hit the exact-match tier.
        /// </summary>
        private async void ExecuteScrapping(string url)
        {
            // The exact match wins over the regex match, so a rule whose condition equals the URL
            // is chosen even if an earlier rule's pattern would also match.
            Load executecode = ScrapingLogic.crawlLogic.loadstop.FirstOrDefault(x => x.IfCondition.ToLower() == url) ?? ScrapingLogic.crawlLogic.loadstop.FirstOrDefault(x => new Regex(x.IfCondition, RegexOptions.IgnoreCase).IsMatch(url));
            bool displayUrl = false;
            if (executecode != null)
            {
                // When CrawlpathValid is already true, the CurrentCrawlPath chosen earlier is kept
                // as is.
                if (!CrawlpathValid)
                {
                    var validCrawlPath = ScrapingLogic.crawlPath.Where(x => x.url.ToLower() == url).ToList();
                    if (validCrawlPath == null || validCrawlPath.Count() == 0)
                    {
                        validCrawlPath = ScrapingLogic.crawlPath.Where(x => new Regex(x.url, RegexOptions.IgnoreCase).IsMatch(url)).ToList();
                    }
                    // Several steps share this URL, so the step is picked by how often the URL
                    // appears in the newest crawl log. For example, with 3 matching steps and the
                    // URL logged twice, index 1 (the second step) is used; logged 5 times, the
                    // last step is used; never logged, the first.
                    if (validCrawlPath != null && validCrawlPath.Count() > 1)
                    {
                        // Reads the last entry of CrawlPathLogs, so at least one log entry must
                        // exist at this point.
                        var lastCrawledUrl = DataModels.Instance.CrawlPathLogs[DataModels.Instance.CrawlPathLogs.Count - 1].CrawlUrls.Where(x => x.Url.ToLower() == url);

                        if (lastCrawledUrl != null && lastCrawledUrl.Any())
                        {
                            if (lastCrawledUrl.Count() > validCrawlPath.Count())
                            {
                                CurrentCrawlPath = validCrawlPath.LastOrDefault();
                            }
                            else
                            {
                                CurrentCrawlPath = validCrawlPath[lastCrawledUrl.Count() - 1];
                            }
                        }
                        else
                        {
                            CurrentCrawlPath = validCrawlPath.FirstOrDefault();
                        }
                    }
                    else
                    {
                        // With no match this sets CurrentCrawlPath to null, which leaves
                        // displayUrl false and keeps the web view hidden.
                        CurrentCrawlPath = validCrawlPath.FirstOrDefault();
                    }
                }

                if (CurrentCrawlPath != null)
                {
                    displayUrl = CurrentCrawlPath.displayUrl;
                }
                string script = string.Empty;

                // A visible step shows the page so the user can act on it, and seeds the script
                // with login values.
                if (displayUrl)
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

                    IJavaScriptStringEncoder encoder = DependencyService.Get<IJavaScriptStringEncoder>();
                    var username = string.Empty;
                    var password = string.Empty;
                    // Takes the credential of the last scraped person, so ScrappedPerson must hold
                    // at least one entry. Saved values are used only when saving is on and a user
                    // name exists; otherwise both stay empty strings.
                    var credentials = DataModels.Instance.ScrappedPerson.LastOrDefault().Credential;
                    if (CurrentDataSource != null && (credentials.SaveCredential == true) && !string.IsNullOrWhiteSpace(credentials.UserName))
                    {
                        username = credentials.UserName;
                        password = credentials.Password;
                    }
                        
                        // These variables are declared in the same function body as the rule's
                        // code, so ThenPerform can read username, password and upoPartner. Each
                        // value is run through the encoder before it is placed between single
                        // quotes.
                        script =
                            script +
                            "var username= '" + encoder.EncodeString(username) + "';" +
                            " var password = '" + encoder.EncodeString(password) + "';" +
                            " var upoPartner = '" + encoder.EncodeString(DataModels.Instance.UpoPartnerSelection.ToString().ToLower()) + "';";
                    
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
                // The rule's code runs inside an immediately invoked function, and any thrown
                // error is sent back through invokeCSharpAction as JSON with type 6 and the
                // escaped error as data.
                await RunJavaScript("(function() {" + script + "try { " + executecode.ThenPerform + "} catch(error) { invokeCSharpAction(JSON.stringify({type :6,data :escape(error)}));}})();");
                LoadStopMissingCurrentURL = false;
            }
            else
            {
                // No rule covers this URL. The matching crawl-path steps go into the log only when
                // more than one matches; otherwise errorPath stays empty.
                var errorPath = string.Empty;

                var currentCrawlOption = ScrapingLogic.crawlPath
                    .Where(x => x.url.ToLower() == url).ToList();
                if (currentCrawlOption == null || currentCrawlOption.Count() == 0)
                {
                    currentCrawlOption = ScrapingLogic.crawlPath.Where(x => new Regex(x.url, RegexOptions.IgnoreCase).IsMatch(url))
                        .ToList();
                }
                if (currentCrawlOption != null && currentCrawlOption.Count() > 1)
                {
                    errorPath = JsonConvert.SerializeObject(currentCrawlOption);
                }

                if (DataModels.Instance.TokenModel != null)
                    await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, url, "Scrapping", "Scrapping Issue with Load-Stop", ScrapingLogic.datasource, errorPath, "", "", "", "");

                // The flag is set before the crawl-path check runs, so that check can see the
                // load-stop miss.
                LoadStopMissingCurrentURL = true;
                await CheckCrawlpathValidity();
            }
        }

        /// <summary>
        /// Finds a crawl-path step for the url in three tiers: lowercase exact match,
        /// case-insensitive regex, then the url containing the lowercased step URL. The first tier
        /// to hit sets CurrentCrawlPath and returns true. With no hit it returns false and leaves
        /// CurrentCrawlPath unchanged.
        /// </summary>
        private bool ValidateCrawlPath(string url)
        {
            var result = false;
            var validCrawlPath = ScrapingLogic.crawlPath.Where(x => x.url.ToLower() == url).FirstOrDefault();
            if (validCrawlPath != null)
            {
                result = true;
                CurrentCrawlPath = validCrawlPath;
            }
            else
            {
                validCrawlPath = ScrapingLogic.crawlPath.Where(x => new Regex(x.url, RegexOptions.IgnoreCase).IsMatch(url)).FirstOrDefault();
                if (validCrawlPath != null)
                {
                    result = true;
                    CurrentCrawlPath = validCrawlPath;
                }
                else
                {
                    validCrawlPath = ScrapingLogic.crawlPath.Where(x => url.Contains(x.url.ToLower())).FirstOrDefault();
                    if (validCrawlPath != null)
                    {
                        result = true;
                        CurrentCrawlPath = validCrawlPath;
                    }
                }
            }
            return result;
        }
        
        //we are checking crawlpath validity, if it is invalid then we are showing error only. 
        public void ScrappingFailed(bool displayCrawlpathInvalidPopup = false)
        {
            // Closes the loader and progress, maps ScrapingResult.Type to an ErrorType, and shows
            // that error's popup. A CrawlPathInvalid result, or the caller's flag, goes straight
            // to the crawl-path-invalid error.
            _obvevanToNativeCallback.HideLoaderView();
            Device.BeginInvokeOnMainThread(() =>
            {
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
            });
            DisplayProgress = false;

            ErrorType? errorType = null;

            if (ScrapingResult.Type != Enums.ScrappingType.CrawlPathInvalid && !displayCrawlpathInvalidPopup)
            {
                // These two types also show the link popup with the overlay and navigation bar.
                // The pair of message flags is set so that exactly one of the two messages is on.
                if (ScrapingResult.Type == Enums.ScrappingType.UserActionRequiredInMOH || ScrapingResult.Type == ScrappingType.LinkNotSupported)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = true;
                        DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                        DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
                    });


                    DisplayErrorWithLinkPopUp = true;
                    ShowWebView = false;

                    if (ScrapingResult.Type == Enums.ScrappingType.UserActionRequiredInMOH)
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
                else if (ScrapingResult.Type == Enums.ScrappingType.FileDownload)
                {
                    errorType = ErrorType.FileDownload;
                }
                else if (ScrapingResult.Type == Enums.ScrappingType.VIAWithNoData)
                {
                    errorType = ErrorType.ViaWithNoData;
                }
                else if (ScrapingResult.Type == Enums.ScrappingType.CrawlPathInvalid)
                {
                    errorType = ErrorType.CrawlPathInvalid;

                }
                else if (ScrapingResult.Type == Enums.ScrappingType.DigidAppLogin)
                {
                    ShowWebView = false;
                    errorType = ErrorType.DigidAppLogin;

                }
                else if (ScrapingResult.Type == Enums.ScrappingType.TestCaseNotFound)
                {
                    errorType = ErrorType.TestCaseNotFound;
                }
                else if (scrapingResult.Type == Enums.ScrappingType.DigidLoggingSessionExpired)
                {
                    errorType = ErrorType.DigidLoginSessionExpired;
                    ShowWebView = false;
                }
                else if (scrapingResult.Type == Enums.ScrappingType.LoginwithSMSerror)
                {
                    errorType = ErrorType.LoginwithSMSerror;
                    ShowWebView = false;
                }
                else if (scrapingResult.Type == Enums.ScrappingType.UnKnownToDUO)
                {
                    errorType = ErrorType.UnknownToDuo;
                }
                else if (scrapingResult.Type == Enums.ScrappingType.LinkNotSupported)
                {
                    errorType = ErrorType.LinkNotSupported;
                    ShowWebView = false;
                }

                else if (scrapingResult.Type == Enums.ScrappingType.WrongUserNamePasswordSessionExpired)
                {
                    errorType = ErrorType.WrongUserNamePasswordSessionExpired;
                    ShowWebView = false;

                }
                else if (scrapingResult.Type == Enums.ScrappingType.RetryURLError)
                {
                    errorType = ErrorType.RetryThreeTimeError;
                }
                else if (scrapingResult.Type == Enums.ScrappingType.WrongSMSSessionExpired)
                {
                    errorType = ErrorType.WrongSMSSessionExpired;
                    ShowWebView = false;
                }
                else if (scrapingResult.Type == Enums.ScrappingType.MohBusyGettingData)
                {
                    errorType = ErrorType.MohBusyGettingData;
                    showWebView = false;
                }
                else
                {
                    // Any type not listed above is reported as a JavaScript execution error of the
                    // crawl logic.
                    errorType = ErrorType.CrawlLogicJavascriptExecution;
                }

                

                // The error text is looked up in the shared list by its type.
                Error error = Constant.ErrorList.Where(x => x.ErrorType == errorType).FirstOrDefault();
                // Placeholders are filled on a copy, so the shared Constant.ErrorList entry keeps them.
                error = new Error(error);
                // {datasource} becomes the title of the first configured site whose datasource
                // contains the current one. If nothing yields a title, the replacement value is
                // null, and string.Replace then removes the placeholder.
                error.Content = error.Content.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName).Replace("{datasource}", DataModels.Instance.ObvevanSessionConfig?.sites?.Where(x=>(x.datasource?.Contains(CurrentDataSource?.DataSource)) ?? false)?.FirstOrDefault()?.siteTexts?.siteTitle);
                Error = error;

                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowOverlay = true;
                    DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                });

                ErrorMsgPopup = true;
                // The chosen type is also stored on the shared model for code outside this view
                // model.
                DataModels.Instance.ErrorType = errorType;

            }
            else
            {
                // Same popup steps as above, but always using the crawl-path-invalid error.
                errorType = ErrorType.CrawlPathInvalid;
                Error error = Constant.ErrorList.Where(x => x.ErrorType == errorType).FirstOrDefault();
                error = new Error(error);
                error.Content = error.Content.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName).Replace("{datasource}", DataModels.Instance.ObvevanSessionConfig?.sites?.Where(x => (x.datasource?.Contains(CurrentDataSource?.DataSource)) ?? false)?.FirstOrDefault()?.siteTexts?.siteTitle);
                Error = error;

                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowOverlay = true;
                    DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                });

                ErrorMsgPopup = true;
                DataModels.Instance.ErrorType = errorType;
            }

            // Runs on both branches without awaiting. As in ExecuteScrapping, without a token no
            // error log is sent.
            if (DataModels.Instance.TokenModel != null)
                apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, ProgressUrl, errorType.ToString(), ScrapingResult.Data, ScrapingLogic.datasource, "", "", "", "", "");
        }

        /// <summary>
        /// Reads a DynamicLink from ScrapingResult.Data and points one load-stop rule and one
        /// crawl-path step at its Url, then navigates there. The URL becomes both the exact-match
        /// string and, in ExecuteScrapping's fallback, a regex pattern.
        /// </summary>
        private void SetDynamicLinkForScrapping()
        {
            if (ScrapingLogic != null && ScrapingLogic.crawlLogic != null && ScrapingLogic.crawlLogic.loadstop != null)
            {
                DynamicLink dynamicLink = JsonConvert.DeserializeObject<DynamicLink>(ScrapingResult.Data);
                // Each index is applied only when it is within the end of its list; a larger index
                // leaves that list untouched.
                if (ScrapingLogic.crawlLogic.loadstop.Count - 1 >= dynamicLink.LoadStopIndex)
                    ScrapingLogic.crawlLogic.loadstop[dynamicLink.LoadStopIndex].IfCondition = dynamicLink.Url;
                if (ScrapingLogic.crawlPath.Count - 1 >= dynamicLink.CrawlPathIndex)
                    ScrapingLogic.crawlPath[dynamicLink.CrawlPathIndex].url = dynamicLink.Url;

                WebViewURISource = dynamicLink.Url;
                // The counter gets a new value on each call, so a change is signaled even when the
                // same URL is set again.
                TriggerWebviewUrlNavigation++;
            }
        }

        /// <summary>
        /// Shortens a URL for display by keeping the scheme, the first 10 characters of the host
        /// and a trimmed path. Input without at least two slashes is returned unchanged.
        /// </summary>
        private string PrettifyUrl(string url)
        {

            // Splitting on '/' gives scheme, an empty part, host, then path segments, so index 2
            // is the host.
            string[] urlparts = url.Split('/');
            if (urlparts != null && urlparts.Length > 2)
            {
                if (urlparts[2].Length > 10)
                {
                    urlparts[2] = urlparts[2].Substring(0, 10);
                }
                string baseUrl = urlparts[0] + "//" + urlparts[2] + "/";
                // The three skips drop scheme, empty part and host, leaving only the path
                // segments.
                urlparts = urlparts.Skip(1).ToArray();
                urlparts = urlparts.Skip(1).ToArray();
                urlparts = urlparts.Skip(1).ToArray();
                var page = String.Join("/", urlparts);
                // A path of up to 18 characters is kept. 19 to 21 characters keep the first 15
                // after "...". Longer paths keep the last 10: "accounts/overview/details" (25)
                // becomes "...ew/details".
                if (page.Length > 18)
                {
                    if (page.Length > 21)
                    {
                        page = "..." + page.Substring(page.Length - 10);
                    }
                    else
                    {
                        page = "..." + page.Substring(0, 15);
                    }
                }
                url = baseUrl + page;
            }
            return url;
        }

        /// <summary>
        /// Splits a URL into the DigiD protocol, domain and a shortened path for display. Empty
        /// input changes nothing.
        /// </summary>
        private void SetUIForWebviewURL(string url)
        {
            if (!String.IsNullOrEmpty(url))
            {
                // Splits only at the first "://", so later occurrences stay in the remainder.
                var urlparts = url.Split(new string[] { "://" }, 2, StringSplitOptions.RemoveEmptyEntries);
                // Without "://" the whole url becomes the protocol, and domain and path keep their
                // previous values.
                DigidProtocol = urlparts[0];
                if (urlparts.Length > 1)
                {
                    var urlsegment = urlparts[1].Split(new char[] { '/' }, 2);
                    DigidDomain = urlsegment[0];
                    DigidUrl = urlsegment.Length > 1 ? Convert.ToString(urlsegment[1]) : String.Empty;
                    // A path over 12 characters keeps its first 12 plus "..."; for example
                    // "abcdefghijklmnop" shows as "abcdefghijkl...".
                    DigidUrl = DigidUrl.Length > 12 ? DigidUrl.Substring(0, 12) + "..." : DigidUrl;
                }

            }
        }

        /// <summary>
        /// Prepares the progress view with the site's loading text and then interprets the data
        /// source, all on the main thread. BeginInvokeOnMainThread does not wait for the async
        /// lambda, so the handler returns before interpretation ends.
        /// </summary>
        public void LormenixEventHandler(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                EncodedImages = DataModels.Instance.EncodedImages;

                DisplayProgress = true;
                ProgressTitle = AppResources.ProgressTitle;
                ProgressContent = Convert.ToString(ScrapingLogic.siteTexts.prepareText.loadingText);
                // Cancel is hidden while interpretation runs.
                ShowCancel = false;

                ShowOverlay = true;
                DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";

                await InterpretDataSourceAsync();
            });
        }

        private void DisplayDatasourceAvailabilityPopup(ScrapingLogic dataSourceData)
        {
            // Setting this shared trigger to the site title is how the mandatory alert is
            // requested.
            DataModels.Instance.TriggerDisplayMandatoryAlert = dataSourceData.siteTexts.siteTitle;
        }

        /// <summary>
        /// Reads the comma-separated mandatory list from the session config and returns true if the
        /// current data source contains any non-empty entry. This is a substring test, not
        /// equality, and entries are not trimmed. For example, "abc,,def" gives "abc", "" and
        /// "def", and the empty entry is skipped. Any null along the config chain gives false.
        /// </summary>
        private bool IsMandatoryDatasource()
        {
            var mandatoryDatasources = DataModels.Instance?.ObvevanSessionConfig?.providerConfig?.providerData?.mandatoryDatasources?.Split(',')?.ToList();
            return mandatoryDatasources?.Any(c => c.Length > 0 && CurrentDataSource?.DataSource?.Contains(c) == true) ?? false;
        }
    }
}
