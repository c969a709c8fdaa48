/*
 * Handles what happens when the user taps the error button on the login page, and builds the list
 * of data sources the page works through. OnErrorBtnClick reads and clears the shared error type
 * in DataModels.Instance and resets the error pop-ups. It then picks one recovery per error type:
 * interpret the data again, rerun the scraping, navigate the web view again, restart the Lormenix
 * process, clear the session, or skip the source. ConfigureObvevanSessionData builds a
 * ScrappedPerson from the session config's sites, makes the first site whose availability isn't
 * "0" the current one, styles it through SetCurrentDataSourceDetail and starts scraping.
 * LogOutUser either opens the logout URL or interprets the data straight away.
 */
namespace Obvevan.Pensioen
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Model;
    using Model.SessionJson;
    using Newtonsoft.Json;
    using Prism.Navigation;
    using Services;
    using Xamarin.Forms;
    using Constants = Obvevan.Constants.Constant;
    using PrismApplicationBase = global::Prism.PrismApplicationBase;
    using Obvevan.Enums;
    using Obvevan.ViewModels;
    using Obvevan.Localization;
    using static Obvevan.Localization.AppResources;

    public partial class DigiDLoginPageViewModel : BaseViewModel
    {
        #region privateFunctions

        /// <summary>
        /// Shows the display credential pop up.
        /// </summary>
        private void ShowDisplayCredentialPopUp()
        {
            // Counts the sites whose availability is not "0". For sites with availabilities "1",
            // "0", "1" the count is 2, so the save-credential pop-up is shown. With one such site
            // or none, SetSaveCredentialOption(false) is called without asking.
            if (DataModels.Instance.ObvevanSessionConfig.sites.Where(x => x.availability != "0").Count() > 1)
            {
                DisplayCredentialPopUp = true;
            }

            // if Partner has only 1 datasource
            else
            {
                SetSaveCredentialOption(false);
            }
        }

        /// <summary>
        /// Called when [error button click].
        /// </summary>
        private async void OnErrorBtnClick()
        {
            // The flag is cleared while the handler runs and set again at the end. This also
            // happens when no error type is pending.
            CanNavigateErrorBtn = false;

            if (DataModels.Instance.ErrorType != null)
            {
                ShowWebView = false;
                // Overlay and navigation-bar changes are marshalled to the main thread as string
                // events on the shared model. The view-model flags around them are set on the
                // calling thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
                });

                // The pending error is copied and then cleared before branching. The branches act
                // on this local value, and a second tap with nothing pending only toggles
                // CanNavigateErrorBtn.
                var type = (ErrorType)DataModels.Instance.ErrorType;
                DataModels.Instance.ErrorType = null;

                // The screen is reset to a busy state before branching: pop-ups hidden, overlay
                // shown and progress displayed. Branches that wait for the user undo the overlay
                // and progress again.
                ImagePath = Constants.ADDRESS_BAR_SUCCESS_IMAGE;
                ErrorMsgPopup = false;
                DisplayErrorWithLinkPopUp = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowOverlay = true;
                    DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                });

                DisplayProgress = true;

                if (type == ErrorType.WebServiceFailed || type == ErrorType.CertificatePublicKeyInValid)
                {
                    // this case arises when data is grabbed but can't be posted to the service
                    await InterpretDataSourceAsync();
                }
                else if (type == ErrorType.FileDownload)
                {
                    ExecuteScrappingLogic = true;
                    // Reruns the scraping against the current web view address, lower-cased.
                    ExecuteScrapping(WebViewURISource.ToLower());
                }
                else if (type == ErrorType.ViaWithNoData && CurrentScrappedPerson.ScrappingOption == ScrappingOption.Client && DataModels.Instance.QRCode != null && !DataModels.Instance.QRCode.DisablePartner)
                {
                    // Applies only to a client session whose QR code exists and does not disable
                    // the partner. The current source loses its current/future marks. The
                    // credential question is asked only while SaveCredential has no value; once it
                    // is answered, the restart pop-up is shown instead.
                    CurrentDataSource.IsCurrentDataSource = false;
                    CurrentDataSource.IsFutureDataSource = false;
                    DisplayProgress = false;
                    if (!CurrentScrappedPerson.Credential.SaveCredential.HasValue)
                    {
                        ShowDisplayCredentialPopUp();
                    }
                    else
                    {
                        ShowRestartDataSourceErrorPopup();
                    }
                }
                else if (type == ErrorType.CrawlLogicLoadURL)
                {
                    // Drops the last URL recorded in the newest crawl path log entry. This happens
                    // only when that entry exists and has URLs. The scraping logic is then rearmed
                    // and navigation is triggered again.
                    if (DataModels.Instance.CrawlPathLogs.Count > 0)
                    {
                        var crawlpath = DataModels.Instance.CrawlPathLogs[DataModels.Instance.CrawlPathLogs.Count - 1];

                        if (crawlpath != null && crawlpath.CrawlUrls != null && crawlpath.CrawlUrls.Any())
                        {
                            crawlpath.CrawlUrls.Remove(crawlpath.CrawlUrls.LastOrDefault());
                        }
                    }

                    ExecuteScrappingLogic = true;
                    TriggerWebviewUrlNavigation += 1;
                }
                else if (type == ErrorType.CrawlPathMismatch)
                {
                    // Navigates to the logout URL when one is configured. When none is configured,
                    // nothing else happens, and the overlay and progress set above stay on screen.
                    if (this.ScrapingLogic != null && this.ScrapingLogic.crawlPath != null && !string.IsNullOrEmpty(this.ScrapingLogic.crawlLogic.logoutURL))
                    {
                        WebViewURISource = this.ScrapingLogic.crawlLogic.logoutURL;
                        TriggerWebviewUrlNavigation += 1;
                    }
                }
                else if (type == ErrorType.NetworkConnectionLostInInterPrert || type == ErrorType.RequestTimeOutInInterPrert || type == ErrorType.DigidAppLogin || type == ErrorType.UserActionRequiredInMOH)
                {
                    // For the DigiD app login and the user-action case, the navigation trigger is
                    // set to -1 instead of being incremented. All four types then hide the
                    // progress and overlay, and drop the newest crawl path log entry if there is
                    // one.
                    if (type == ErrorType.DigidAppLogin || type == ErrorType.UserActionRequiredInMOH)
                    {
                        TriggerWebviewUrlNavigation = -1;
                    }

                    DisplayProgress = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = false;
                        DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    });

                    if (DataModels.Instance.CrawlPathLogs != null && DataModels.Instance.CrawlPathLogs.Any())
                    {
                        DataModels.Instance.CrawlPathLogs?.RemoveAt(DataModels.Instance.CrawlPathLogs.Count - 1);
                    }
                }
                else if(type == ErrorType.LoginwithSMSerror)
                {
                    // SMS login errors only trigger navigation again. The overlay and progress set
                    // above stay visible.
                    TriggerWebviewUrlNavigation += 1;
                }
                else if (type == ErrorType.CrawlDomainError ||
                    type == ErrorType.DigidLoginSessionExpired ||
                    type == ErrorType.CrawlLogicJavascriptExecution ||
                    type == ErrorType.MohBusyGettingData ||
                    type == ErrorType.CrawlPathInvalid)
                {
                    // These errors only hide the busy state, so the user stays on the current
                    // page.
                    DisplayProgress = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = false;
                        DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    });
                }
                else if (type == ErrorType.MergeNotPossible && !CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()))
                {
                    // This branch takes MergeNotPossible only when the data source name does not
                    // contain the ID person type, compared case-insensitively. Merge errors for ID
                    // sources reach the Lormenix handling below.
                    DisplayProgress = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = false;
                        DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    });
                    // Applies when no source is left with IsScrapped false, in a client session
                    // with an enabled partner. Example: sources with IsScrapped true, true gives a
                    // count of 0, so the overlay is shown again and the restart pop-up appears.
                    if (CurrentScrappedPerson.ScrappedDataSourceList.Where(x => !x.IsScrapped).Count() == 0
                        && CurrentScrappedPerson.ScrappingOption == ScrappingOption.Client
                        && DataModels.Instance.QRCode != null
                        && !DataModels.Instance.QRCode.DisablePartner)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = true;
                            DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                        });
                        ShowRestartDataSourceErrorPopup();
                    }
                }
                else if (type == ErrorType.WrongUserNamePasswordSessionExpired || type == ErrorType.WrongSMSSessionExpired || type == ErrorType.IntegrityVerificationFailed)
                {
                    // These errors end the session. The shared model is cleared and a message asks
                    // for navigation to the main page.
                    DataModels.Instance.Clear();
                    MessagingCenter.Send<string, string>("ViewModel", "Collection", "MainPage");
                }
                else
                {
                    List<ErrorType> lormenixProcessErrors = new List<ErrorType>();
                    lormenixProcessErrors.Add(ErrorType.LormenixProcessingFailed);
                    lormenixProcessErrors.Add(ErrorType.LormenixTokenNotCreated);
                    lormenixProcessErrors.Add(ErrorType.LormenixExpiredIdNotAllowed);
                    lormenixProcessErrors.Add(ErrorType.LormenixExpiredIdAllowed);
                    lormenixProcessErrors.Add(ErrorType.MergeNotPossible);

                    // Lormenix and merge errors restart the Lormenix process while fewer than two
                    // interpret attempts have been made. From the second attempt on they no longer
                    // match here.
                    if (lormenixProcessErrors.Contains(type) && InterPretDataSourceAttempts < 2)
                    {
                        DisplayProgress = false;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = false;
                            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                        });
                        // Example: with InterPretDataSourceAttempts at 0 or 1, any listed error
                        // hides the busy state and restarts the Lormenix process.
                        StartLormenixProcess = true;
                    }
                    else if (type == ErrorType.LormenixExpiredIdAllowed && InterPretDataSourceAttempts >= 2)
                    {
                        // LormenixExpiredIdAllowed on the second attempt or later is treated as a
                        // successful interpretation. Example: attempts = 2 leads to
                        // InterpretSuccess(true). LormenixProcessingFailed at attempts = 2 instead
                        // falls through to SkipDataSource.
                        DisplayProgress = false;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = false;
                            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                        });
                        await InterpretSuccess(true);
                    }
                    else if (type == ErrorType.LinkNotSupported)
                    {
                        DisplayProgress = false;
                        // The web view is shown again and the navigation bar is hidden, so the
                        // user can carry on in the page.
                        this.ShowWebView = true;

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = false;
                            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                            DataModels.Instance.TriggerNavigationEvent = "HideNavigationBar";
                        });
                    }
                    else if (type == ErrorType.RetryThreeTimeError)
                    {
                        DisplayProgress = false;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = false;
                            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                        });
                    }
                    else
                    {
                        DisplayProgress = false;
                        // Any error type not matched above skips the current data source.
                        this.SkipDataSource();
                    }
                }
            }

            CanNavigateErrorBtn = true;
        }

        /// <summary>
        /// Builds a fresh ScrappedPerson for the client or partner flow from the session config and
        /// appends it to the shared list. It then selects and styles the first available site,
        /// carries over the client context of the previous current source, and starts scraping.
        /// </summary>
        public async Task ConfigureObvevanSessionData(bool isClient = true)
        {
            var scrappingoption = isClient ? ScrappingOption.Client : ScrappingOption.Partner;
            ScrappedPerson scrappedPerson = new ScrappedPerson(scrappingoption);
            UpoScrapedPerson upoScrappedPerson = new UpoScrapedPerson();

            // The UPO list is replaced by one new entry before the config check, so it is reset
            // even when no config exists.
            DataModels.Instance.UpoScrapedPerson = new List<UpoScrapedPerson>() { upoScrappedPerson };

            var sessionconfig = DataModels.Instance.ObvevanSessionConfig;

            // Without a session config nothing else is set up. The ScrappedPerson built above is
            // not stored.
            if (sessionconfig == null)
            {
                return;
            }

            if (scrappingoption == ScrappingOption.Client)
            {
                // Title and subtitle come from the collect screen: the client texts for a client
                // session, the partner texts otherwise.
                this.PageTitle = sessionconfig.providerConfig.screens.collectScreen.title;
                this.PageText = sessionconfig.providerConfig.screens.collectScreen.subTitle;
            }
            else
            {
                this.PageTitle = sessionconfig.providerConfig.screens.collectScreen.partnerTitle;
                this.PageText = sessionconfig.providerConfig.screens.collectScreen.partnerSubTitle;
            }

            // One data source is created per configured site, in config order, including sites
            // whose availability is "0".
            foreach (var item in sessionconfig.sites)
            {
                ScrappedDataSource dataSource = new ScrappedDataSource(item);
                scrappedPerson.ScrappedDataSourceList.Add(dataSource);
            }

            // Appended to the shared list, so earlier persons in that list are kept.
            DataModels.Instance.ScrappedPerson.Add(scrappedPerson);
            this.CurrentScrappedPerson = scrappedPerson;

            // The previous current source is kept so that its ClientContext and MinimizedResult
            // can be copied onto the new one.
            ScrappedDataSource prevDatasource = this.CurrentDataSource;

            // The current source is the first one whose availability is not "0". If every site has
            // "0", setup stops here with no source selected.
            this.CurrentDataSource = scrappedPerson.ScrappedDataSourceList.Where(x => x.availability != "0")?.FirstOrDefault();

            if (this.CurrentDataSource == null)
            {
                return;
            }

            if (prevDatasource != null && prevDatasource.ClientContext != null)
            {
                CurrentDataSource.ClientContext = prevDatasource.ClientContext;
                CurrentDataSource.MinimizedResult = prevDatasource.MinimizedResult;
            }

            // Styling must run before scraping starts, because SetCurrentDataSourceDetail relies
            // on CurrentScrappedPerson and CurrentDataSource set above.
            await SetCurrentDataSourceDetail(true);

            // The scraping logic is the config site whose datasource name matches the current
            // source.
            this.ScrapingLogic = sessionconfig.sites.Where(x => x.datasource == this.CurrentDataSource.DataSource).FirstOrDefault();
            // Receives the list's first entry. That entry is the current source only when the
            // first site is available.
            ExecuteScrapingButtonClickCommand(scrappedPerson.ScrappedDataSourceList.FirstOrDefault());
        }

        /// <summary>
        /// Restyles the most recently completed source as done and the current source as active.
        /// Completion styling is applied only when isScrapped is true and PrevCompletedDataSource
        /// is set and found in the list.
        /// </summary>
        public async Task SetCurrentDataSourceDetail(bool isScrapped = true)
        {
            int currentDatSourceIndex;

            // When a source has completed, the index refers to that source. Otherwise it refers to
            // the current one, which is used for the first-box delay below.
            if (this.PrevCompletedDataSource == null)
            {
                currentDatSourceIndex = this.CurrentScrappedPerson.ScrappedDataSourceList.IndexOf(this.CurrentDataSource);
            }
            else
            {
                currentDatSourceIndex = this.CurrentScrappedPerson.ScrappedDataSourceList.IndexOf(this.PrevCompletedDataSource);
            }

            if (currentDatSourceIndex >= 0 & isScrapped && this.PrevCompletedDataSource != null)
            {
                // Waits one second before marking the completed entry. The "Inloggen" resource
                // text is then removed from its title and the title is greyed.
                await Task.Delay(1000);
                this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Title = this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Title.Replace(AppResources.Inloggen, "");
                this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].TitleTextColor = "#8A8A8A";

                // An available completed source gets the completed image, the success subtitle and
                // a shadow. Elevation is 0.7 on iOS and 5 elsewhere. An unavailable one loses its
                // image and shadow.
                if (this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].availability != "0")
                {
                    this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].StatusImage = "datasource_complete.png";
                    this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].SubTitle = AppResources.DataSourceProccessSuccess;
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Elevation = 0.7f;
                    }
                    else
                    {
                        this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Elevation = 5f;
                    }

                    this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].HasShadow = true;
                    this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].SubTitleTextStyle = (Style)PrismApplicationBase.Current.Resources["DataSourceSubTitle"];
                }
                else
                {
                    this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].StatusImage = null;
                    this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].HasShadow = false;
                    this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Elevation = 0;
                    this.CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].BackgroundColor = "#FFFFFF";
                }
            }

            // The current source is marked current and not future, whatever its availability.
            this.CurrentDataSource.TitleTextColor = "#1B404D";
            this.CurrentDataSource.IsCurrentDataSource = true;
            this.CurrentDataSource.IsFutureDataSource = false;

            if (this.CurrentDataSource.availability != "0")
            {
                // The one-second delay happens only once, while BoxSetted is false and the index
                // is 0. Example: on the first setup with no completed source and the current
                // source at index 0, the page waits once; later calls skip the wait.
                if (currentDatSourceIndex == 0 && !this.BoxSetted)
                {
                    this.BoxSetted = true;
                    await Task.Delay(1000);
                }

                this.CurrentDataSource.StatusImage = "right_arrow_datasource_detail.png";
                // Elevation is 1 on iOS. On other platforms it is 17 when the current source is
                // the last of several (three sources, current at index 2), and 15 otherwise.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    this.CurrentDataSource.Elevation = 1;
                }
                else if (this.CurrentScrappedPerson.ScrappedDataSourceList.Count > 1 && CurrentScrappedPerson.ScrappedDataSourceList.IndexOf(this.CurrentDataSource) == this.CurrentScrappedPerson.ScrappedDataSourceList.Count - 1)
                {
                    this.CurrentDataSource.Elevation = 17;
                }
                else
                {
                    this.CurrentDataSource.Elevation = 15;
                }

                this.CurrentDataSource.HasShadow = true;
                this.CurrentDataSource.BackgroundColor = "#FFFFFF";
                // Removes "_Next" from the image name. This only works if Image is not null.
                this.CurrentDataSource.Image = this.CurrentDataSource.Image.Replace("_Next", "");
                this.CurrentDataSource.SubTitleTextStyle = (Style)PrismApplicationBase.Current.Resources["DataSourceSubTitle"];
            }
            else
            {
                // An unavailable current source is drawn flat, with no status image.
                this.CurrentDataSource.StatusImage = null;
                this.CurrentDataSource.HasShadow = false;
                this.CurrentDataSource.Elevation = 0;
                this.CurrentDataSource.BackgroundColor = "#FFFFFF";
            }
        }

        /// <summary>
        /// ScrapingLogic and its crawlLogic must already be set. With a logout URL, the web view is
        /// sent there and IsLogOutUrl is set; without one, the data is interpreted immediately.
        /// </summary>
        private async void LogOutUser()
        {
            if (!string.IsNullOrEmpty(ScrapingLogic.crawlLogic.logoutURL))
            {
                this.IsLogOutUrl = true;
                WebViewURISource = ScrapingLogic.crawlLogic.logoutURL;
                TriggerWebviewUrlNavigation += 1;
            }
            else
            {
                await InterpretDataSourceAsync();
            }
        }
        #endregion
    }
}
