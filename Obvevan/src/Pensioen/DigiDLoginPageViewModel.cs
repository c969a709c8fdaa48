/*
 * Drives this view model's side of a web-view scraping flow. On initialization it fetches the API
 * and message services and reads the shared DataModels.Instance session config to choose the
 * default country, layout widths and back-option visibility. It then creates the command objects
 * and subscribes to app-wide MessagingCenter messages. Button handlers start scraping the current
 * data source by pointing the web view at its start URL, or they skip it, cancel it, or record
 * whether credentials are saved; many paths end in StartNextDataSourceOrDisplayResult. Overlay
 * visibility is set on the main thread together with a TriggerNavigationEvent string, and state is
 * shared through DataModels.Instance.
 */
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Obvevan.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Newtonsoft.Json;
using Prism.Unity;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;
using Prism.Commands;
using Microsoft.AppCenter.Crashes;
namespace Obvevan.Pensioen
{
    public partial class DigiDLoginPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Resets fetch state, resolves the services and applies defaults from the session config.
        /// The commands are created here, so no handler can fire before apiCallServ and dispMsgServ
        /// are assigned.
        /// </summary>
        private void Intialization()
        {
            try
            {
                StopFetchingFlag = false;
                // Clears the expandable list data held in the shared model, so the page does not
                // start with a previous run's list.
                DataModels/*Obvevan.Model.DataModels*/.Instance.ExpandableListData = null;
                InterPretMessage = string.Empty;
                apiCallServ = DependencyService.Get<IApiCallService>();
                dispMsgServ = DependencyService.Get<IDisplayMessageService>();
                // With no session config loaded, the default country falls back to "NL".
                if (DataModels/*Obvevan.Model.DataModels*/.Instance != null && DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig != null)
                {
                    DefualtCountry = DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.defaultCountry;
                }
                else
                {
                    DefualtCountry = "NL";
                }

                // Registers the SMS code handler before the commands, so an arriving code can fill
                // the six code fields of the web page.
                SubscribeToOtpReceiving();
                // ObservesCanExecute ties both credential buttons to CanNavigate, so they are
                // disabled while it is false; SetSaveCredentialOption sets it back to true.
                RememberCommand = new DelegateCommand(RememberButtonClick).ObservesCanExecute(() => CanNavigate);
                DontRememberCommand = new DelegateCommand(DontRememberButtonClick).ObservesCanExecute(() => CanNavigate);
                ScrapingCommand = new Command<object>(ExecuteScrapingButtonClickCommand);
                PartnerBtnCommand = new DelegateCommand(ExecutePartnerBtnClickCommand);
                PopupCancelCommand = new DelegateCommand(ExecutePopupCancelBtnClickCommand);
                // The short argument selects which journey events OverslaanBtnClick logs: 0 gives
                // one pair, any other value the other pair.
                OverslaanBtnClickCommand = new Command<short>(OverslaanBtnClick);
                AgainCommand = new DelegateCommand(OnAgainBtnClicked);
                LormeNixBtnClickCommand = new Command<string>(LormenixBtnClick);
                SkipDataSourceDelegate = new DelegateCommand(SkipDataSourceCommand);
                ErrorBtnCommand = new DelegateCommand(OnErrorBtnClick).ObservesCanExecute(() => CanNavigateErrorBtn);
                PartnerPopupCancelCommand = new DelegateCommand(ExecutePartnerPopupCancelBtnClick);
                WebViewNavigatedCommand = new Command<object>(OnNavigatedExecution);
                WebViewNavigatingCommand = new Command<object>(OnNavigatingExecution);
                SetCredentialPopUpText();
                ConfigureObvevanSessionData(true);
                SetPartnerPopupContent();
                // Only a skipDataSourceAllowed value equal to "no", ignoring case, hides the
                // Overslaan button. For example, "No" gives a 99:1 star split between the URL and
                // Overslaan columns, while a missing value or "yes" keeps the button visible at
                // 75:25.
                if (DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig != null 
                    && DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.providerConfig != null 
                    && DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.providerConfig.providerData != null 
                    && !string.IsNullOrWhiteSpace(DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.providerConfig.providerData.skipDataSourceAllowed) 
                    && DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.providerConfig.providerData.skipDataSourceAllowed.ToLower() == "no")
                {
                    OverslaanVisible = false;
                    DigidUrlWidth = new GridLength(99, GridUnitType.Star);
                    DigidOverslaanWidth = new GridLength(1, GridUnitType.Star);
                }
                else
                {
                    OverslaanVisible = true;
                    DigidUrlWidth = new GridLength(75, GridUnitType.Star);
                    DigidOverslaanWidth = new GridLength(25, GridUnitType.Star);
                }
                // The back option is hidden only when hideBackOption equals "true" ignoring case;
                // a missing config or any other value keeps it visible.
                if (DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig != null 
                    && DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.providerConfig != null 
                    && DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.providerConfig.providerData != null 
                    && !string.IsNullOrWhiteSpace(DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.providerConfig.providerData.hideBackOption) 
                    && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.hideBackOption.ToLower() == "true")
                {
                    BackOptionVisible = false;
                }
                else
                {
                    BackOptionVisible = true;
                }
                NavigationMargin = DataModels.Instance.NavigationMargin;
                ProviderProperties = DataModels.Instance.ProviderProperties;
                LormenixTitle = "Welk Identiteitsbewijs ga je vastleggen?";
                LormenixText = "Ik ga een foto maken van een:";
                SaveCredentialProgressPopupTitle = AppResources.SaveCredentialProgressPopupTitle;
                SaveCredentialProgressPopupContent = AppResources.SaveCredentialProgressPopupContent;
                // FirstOrDefault()?.Content leaves these messages null when the error list has no
                // entry of that type.
                MohActionRequiredMessage = Constant.ErrorList.Where(x => x.ErrorType == ErrorType.UserActionRequiredInMOH).FirstOrDefault()?.Content;
                LinkeNotSupportedMessage = Constant.ErrorList.Where(x => x.ErrorType == ErrorType.LinkNotSupported).FirstOrDefault()?.Content;
                // "StopFetchingAge" is routed to ScrappingFailed, while "StopFetching" clears the
                // error type and switches scraping off through StopFetching.
                MessagingCenter.Subscribe<string, string>("App", "StopFetchingAge", ScrappingFailed);
                MessagingCenter.Subscribe<string, string>("App", "StopFetching", (sender, arg) =>
                {
                    StopFetching();
                });
                MessagingCenter.Subscribe<string, string>("App", "AgeCalculated", (sender, arg) =>
                {
                        // Strips every non-digit, so an argument such as "age: 67" becomes "67".
                        string age = Regex.Replace(arg, @"[^0-9]+", string.Empty);
                        // Only the first UpoScrapedPerson receives the age; with an empty list the
                        // value is dropped.
                        UpoScrapedPerson clientperson = DataModels.Instance.UpoScrapedPerson.FirstOrDefault();
                        if (clientperson != null)
                            clientperson.Age = age;
                });
            }
            catch (Exception ec)
            {
                new { ec.Message }.ToString();

            }
        }
        /// <summary>
        /// Copies the remember-credentials title, text and button labels from the global texts.
        /// When any link in that config chain is null, the popup texts keep their previous values.
        /// The "&lt;br/&gt;" tags are replaced with Environment.NewLine, so the breaks appear as
        /// new lines in plain text.
        /// </summary>
        public void SetCredentialPopUpText()
        {
            if (DataModels.Instance.ObvevanSessionConfig != null 
                && DataModels.Instance.ObvevanSessionConfig.providerConfig != null 
                && DataModels.Instance.ObvevanSessionConfig.providerConfig.global != null 
                && DataModels.Instance.ObvevanSessionConfig.providerConfig.global.globalTexts != null)
            {
                var globalText = DataModels.Instance.ObvevanSessionConfig.providerConfig.global.globalTexts;
                PopUpTitle = globalText.rememberCredentialsTitle;
                PopUpContent = globalText.rememberCredentialsText.Replace("<br/>", Environment.NewLine);
                RememberButtonText = globalText.rememberConfirm;
                DontRememberButtonText = globalText.rememberDismiss;
            }
        }
        /// <summary>
        /// Clears the shared error type, raises StopFetchingFlag and turns ExecuteScrappingLogic
        /// off. Intialization sets the flag back to false on the next start.
        /// </summary>
        private void StopFetching()
        {
            DataModels.Instance.ErrorType = null;
            StopFetchingFlag = true;
            ExecuteScrappingLogic = false;
        }

        private void SubscribeToOtpReceiving()
        {
            // Acts only when AutoFillSms is enabled. An empty code, or one containing "Error",
            // shows a message instead. Otherwise the trimmed code's first six characters are
            // written into fields 0 to 5: for "123456", field_0 gets '1' and field_5 gets '6'.
            MessagingCenter.Subscribe<string, string>("App", "OtpReceived", (sender, code) =>
            {
                if (DataModels/*Obvevan.Model.DataModels*/.Instance.AppConfiguration.AutoFillSms)
                {
                    if (!string.IsNullOrEmpty(code) && !code.Contains("Error"))
                    {
                        code = code.Trim();
                        char[] charArr = code.ToCharArray();
                        // The check needs at least six characters. Any characters after the sixth
                        // are ignored, and a shorter code fills nothing and shows no message.
                        if (charArr.Count() > 5)
                        {
                            RunJavaScript($" document.getElementById('smscode_smscode_field_0').value = '{charArr[0]}';");
                            RunJavaScript($" document.getElementById('smscode_smscode_field_1').value = '{charArr[1]}';");
                            RunJavaScript($" document.getElementById('smscode_smscode_field_2').value = '{charArr[2]}';");
                            RunJavaScript($" document.getElementById('smscode_smscode_field_3').value = '{charArr[3]}';");
                            RunJavaScript($" document.getElementById('smscode_smscode_field_4').value = '{charArr[4]}';");
                            RunJavaScript($" document.getElementById('smscode_smscode_field_5').value = '{charArr[5]}';");
                        }
                    }
                    else
                    {
                        dispMsgServ.DisplayMsg(
                             "Error",
                             "Er is iets misgegaan tijdens het ophalen van de SMS code",
                             "Ok");
                    }
                }
            });
        }
        /// <summary>
        /// Loads the partner popup title, body and both button labels from the localized resources.
        /// </summary>
        private void SetPartnerPopupContent()
        {
            PartnerPopupTitle = AppResources.PartnerPopupTitle;
            PartnerPopupContent = AppResources.PartnerPopupContent;
            PartnerPopupButton = AppResources.PartnerPopupBtn1;
            PartnerPopupButtonLink = AppResources.PartnerPopupBtn2;
        }
        private void RememberButtonClick()
        {
            SetSaveCredentialOption(true);
        }
        private void DontRememberButtonClick()
        {
            SetSaveCredentialOption(false);
        }
        /// <summary>
        /// Records the user's remember-credentials choice and continues the flow. The credential
        /// popup and overlay are hidden and CanNavigate is re-enabled. When a current data source
        /// exists, the choice is stored on the person's credential and
        /// SetCurrentDataSourceDetail(true) is awaited before the next step is chosen.
        /// </summary>
        private async void SetSaveCredentialOption(bool option)
        {
            DisplayCredentialPopUp = false;
            Device.BeginInvokeOnMainThread(() =>
            {
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
            });

            // Remember logs S6B1 and don't-remember logs S6B2. The logging task is not awaited, so
            // the flow continues while the event is sent.
            if (option)
                Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S6B1));
            else
                Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S6B2));
            CanNavigate = true;
            bool redirectToWelcomePage = true;
            if (CurrentDataSource != null)
            {
                CurrentScrappedPerson.Credential.SaveCredential = option;
                await SetCurrentDataSourceDetail(true);
                if (CurrentScrappedPerson.ScrappingOption == ScrappingOption.Client)
                {
                    // With no unscraped data source left for a Client person, the partner popup is
                    // shown instead of starting another source.
                    if (CurrentScrappedPerson.ScrappedDataSourceList.Where(x => !x.IsScrapped).Count() == 0)
                    {
                        DisplayPopUp = true;
                        // Sets the navigation event to HideOverlay and then ShowOverlay in a
                        // single main-thread block, ending with the overlay visible behind the
                        // partner popup.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = false;
                            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                            DisplayProgress = false;
                            ShowOverlay = true;
                            DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                        });
                    }
                    else if (ScrapingResult.Type != ScrappingType.VIAWithNoData)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DisplayCredentialProgress = false;
                            ShowOverlay = false;
                            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                        });
                        StartNextDataSourceOrDisplayResult();
                    }
                }
                else
                {
                    if (redirectToWelcomePage)
                    {
                        // For a person whose scraping option is not Client, the handler always
                        // hides progress and moves on to the next source or the result.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DisplayCredentialProgress = false;
                            ShowOverlay = false;
                            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                        });
                        StartNextDataSourceOrDisplayResult();
                    }
                }
            }
        }
        /// <summary>
        /// this method will be triggered when user clicks datasource button
        /// </summary>
        /// <param name="parameter"></param>
        private void ExecuteScrapingButtonClickCommand(object parameter)
        {
            // The command parameter must be a ScrappedDataSource; any other type makes this cast
            // throw.
            ScrappedDataSource itemTappedScrappedDatasource = (ScrappedDataSource)parameter;

            // Finds the first site whose datasource string contains the current source's name;
            // with no current source the lookup is null.
            ScrapingLogic itemTappedScrappingLogic = CurrentDataSource == null ? null : DataModels.Instance.ObvevanSessionConfig.sites.FirstOrDefault(x => x.datasource.Contains(CurrentDataSource.DataSource));

            // The tapped item must equal the site found for the current source, so taps on any
            // other item do nothing.
            if(itemTappedScrappingLogic != null && itemTappedScrappingLogic.datasource.Equals(itemTappedScrappedDatasource.DataSource))
            {
                // Reaching this point means CurrentDataSource is set, because the lookup above is
                // null without it. An availability of "0" sends the tap to the skip path instead
                // of opening the site.
                if (CurrentDataSource != null && itemTappedScrappingLogic.availability != "0")
                {
                    // A source name containing "ID", ignoring case, starts the Lormenix document
                    // capture instead of the web view.
                    if (!CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()))
                    {
                        StartLormenixProcess = false;
                        Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S5B4));
                        // Resets the scraped pages and requests cleared cookies, so pages and
                        // cookies from a previous source are not reused.
                        DataModels.Instance.ScrappedPages = new List<ScrappedPage>();
                        ClearCookie = true;
                        ExecuteScrappingLogic = true;
                        IsLogOutUrl = false;
                        ShowCancel = true;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = true;
                            DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                        });
                        DisplayProgress = true;
                        ErrorMsgPopup = false;
                        isInterpretTriggered = false;
                        SetScrappingInitialMessage();
                        // Adds a crawl log for this source. The cancel handler removes the last
                        // crawl log, so this entry must be the most recent one when the user
                        // cancels.
                        DataModels.Instance.CrawlPathLogs.Add(new CrawlPathLog()
                        {
                            DataSource = CurrentDataSource.DataSource,
                            CrawlUrls = new List<CrawlUrl>(),
                            ScrappingOption = ScrappingOption.Client.ToString()
                        });
                        // The ScrapingLogic property, not the lookup above, supplies the crawl
                        // domains and start URL.
                        if (ScrapingLogic != null)
                        {
                            DataModels.Instance.CurrentCrawldomains = ScrapingLogic.crawldomains;
                            MessagingCenter.Send(this, "ActiveDataScurce", CurrentDataSource.DataSource);
                            WebViewURISource = ScrapingLogic.crawlLogic.startURL;
                            // The counter changes on every start, so a new navigation is signalled
                            // even when WebViewURISource is unchanged; the cancel handler sets it
                            // to -1.
                            TriggerWebviewUrlNavigation += 1;
                        }
                    }
                    else
                    {
                        StartLormenixProcess = true;
                    }
                }
                else
                {
                    // Availability "0" marks the site as unavailable, so it is skipped rather than
                    // loaded.
                    if (itemTappedScrappingLogic.availability == "0")
                    {
                        SkipDataSource();
                    }
                    else
                    {
                        Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S5B6));
                        SkipDataSource();
                    }
                }
            }
        }

        /// <summary>
        /// Restarts scraping for the partner. For a MOH site, the collected PDFs are cleared first.
        /// Pages, cookies, popups and the logout flag are then reset, and
        /// ConfigureObvevanSessionData is called with false, whereas Intialization passes true.
        /// </summary>
        private void ExecutePartnerBtnClickCommand()
        {
            if (ScrapingLogic != null && ScrapingLogic.datasource.Contains("MOH"))
            {
                // The null-conditional Count makes this comparison false for a null list, so a
                // null PDFs list is left as it is.
                if (DataModels.Instance.PDFs?.Count > 0)
                {
                    DataModels.Instance.PDFs = new List<PdfFile>();
                }
            }
            Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S5B5));
            DataModels.Instance.ScrappedPages = new List<ScrappedPage>();
            ClearCookie = true;
            SetScrappingInitialMessage();
            Device.BeginInvokeOnMainThread(() =>
            {
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
            });
            DisplayPopUp = false;
            ExecuteScrappingLogic = true;
            isInterpretTriggered = false;
            ErrorMsgPopup = false;
            DisplayErrorWithLinkPopUp = false;
            IsLogOutUrl = false;
            ConfigureObvevanSessionData(false);
        }

        /// <summary>
        /// Declining the partner logs S5B3 and marks all sources as scraped before handing over to
        /// StartNextDataSourceOrDisplayResult.
        /// </summary>
        private async void ExecutePartnerPopupCancelBtnClick()
        {
            Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S5B3));
            DisplayPopUp = false;
            DataModels.Instance.AllDataSourceScrapped = true;

            Device.BeginInvokeOnMainThread(() =>
            {
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
            });
            StartNextDataSourceOrDisplayResult();
        }
        /// <summary>
        /// it will be called when the user pressed cancel button
        /// </summary>
        private void ExecutePopupCancelBtnClickCommand()
        {
            // Stops scraping, hides the cancel button and progress, and undoes the crawl log added
            // when scraping started.
            Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S7B1));
            ShowCancel = false;
            ExecuteScrappingLogic = false;
            if (DataModels.Instance.CrawlPathLogs != null && DataModels.Instance.CrawlPathLogs.Any())
            {
                // The Any() guard ensures RemoveAt never receives -1 on an empty list.
                DataModels.Instance.CrawlPathLogs?.RemoveAt(DataModels.Instance.CrawlPathLogs.Count - 1);
            }
            // Setting -1 replaces the running count that each start increments.
            TriggerWebviewUrlNavigation = -1;
            DisplayProgress = false;
            Device.BeginInvokeOnMainThread(() =>
            {
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
            });
        }
        private void SkipDataSourceCommand()
        {
            SkipDataSource();
        }
        /// <summary>
        /// Chooses between an error popup and the partner popup. If not every source is scraped and
        /// no person has a single Done source, the DataNotRetrieved error is shown and the partner
        /// popup is not. For example, one person whose two sources were both skipped gets the error
        /// popup.
        /// </summary>
        private void ShowRestartDataSourceErrorPopup()
        {
            if (!DataModels.Instance.AllDataSourceScrapped)
            {
                if (DataModels.Instance.ScrappedPerson.Where(x => x.ScrappedDataSourceList.Where(y => y.ScrappingStatus == ScrappingStatus.Done).Count()> 0).Count() == 0)
                {
                    Error = Constant.ErrorList.Where(x => x.ErrorType == ErrorType.DataNotRetrieved).FirstOrDefault();
                    AllDSCancelPopup = true;
                    return;
                }
            }
            DisplayPopUp = true;
        }
        private void LormenixBtnClick(string documentType)
        {
            // A failed parse leaves the enum's default value, because TryParse always overwrites
            // its out argument.
            LormenixDocumentType lormenixDocumentType = LormenixDocumentType.Passport;
            Enum.TryParse(documentType, out lormenixDocumentType);
            DocumentType = lormenixDocumentType;
            // The parsed type is stored in DocumentType before capture, so the captured image is
            // tied to the selected document kind.
            DependencyService.Get<ILormenixService>().CaptureImage(DocumentType);
        }
        /// <summary>
        /// it will be triggered when we click overslaan button
        /// </summary>
        private async void SkipDataSource()
        {
            if(IsMandatoryDatasource())
            {
                ErrorMsgPopup = false;
                DisplayPopUp = false;
                ShowWebView = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowOverlay = false;
                    DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    // Two events are sent in order: HideOverlay, then ShowNavigationBar.
                    DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
                });
                DisplayDatasourceAvailabilityPopup(ScrapingLogic);
            }
            else
            {
                InterPretDataSourceAttempts = 0;
                DataModels/*Obvevan.Model.DataModels*/.Instance.ThirdPartyDetails = new List<ThirdPartyDetail>();
                ExecuteScrappingLogic = false;
                ShowCancel = false;
                DisplayPopUp = false;
                ShowWebView = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowOverlay = false;
                    DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
                });
                StartLormenixProcess = false;
                // A VIAWithNoData result without a saved-credential choice opens the credential
                // popup, and the check at the end then holds back the advance.
                if (ScrapingResult.Type == ScrappingType.VIAWithNoData)
                {
                    if (!CurrentScrappedPerson.Credential.SaveCredential.HasValue)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = true;
                            DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                        });
                        ShowDisplayCredentialPopUp();
                    }
                }
                // The next site logic comes from commonHelper.SkipScraping, and CurrentDataSource
                // is re-read from the shared model so that both refer to the same next source. A
                // null result means there is no further site to load.
                ScrapingLogic = commonHelper.SkipScraping(CurrentDataSource, CurrentScrappedPerson);
                CurrentDataSource = DataModels/*Obvevan.Model.DataModels*/.Instance.CurrentDataSource;
                if (ScrapingLogic != null)
                {
                    await Task.Delay(100);
                    await SetCurrentDataSourceDetail(false);
                }
                else
                {
                    // With nothing left for a Client person, the page title and text switch to the
                    // accordion screen's texts.
                    if (CurrentScrappedPerson.ScrappingOption == ScrappingOption.Client)
                    {
                        PageTitle = DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.title;
                        PageText = DataModels/*Obvevan.Model.DataModels*/.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.subTitle;
                    }
                    // The partner or error popup is offered only when a QR code is present,
                    // partner is not disabled and exactly one person has been scraped.
                    if (DataModels/*Obvevan.Model.DataModels*/.Instance.QRCode != null && !DataModels/*Obvevan.Model.DataModels*/.Instance.QRCode.DisablePartner && DataModels/*Obvevan.Model.DataModels*/.Instance.ScrappedPerson.Count == 1)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = true;
                            DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                        });
                        ShowRestartDataSourceErrorPopup();
                    }
                }
                // While the credential popup is open, the advance waits for the user's choice,
                // which SetSaveCredentialOption then handles.
                if (!DisplayCredentialPopUp)
                {
                    StartNextDataSourceOrDisplayResult();
                }
            }     
        }

        /// <summary>
        /// Removes the current person from the shared list and raises the DataSourceInfo navigation
        /// event.
        /// </summary>
        private void OnAgainBtnClicked()
        {
            DataModels.Instance.ScrappedPerson.Remove(CurrentScrappedPerson);
            DataModels.Instance.TriggerNavigationEvent = "DataSourceInfo";
        }
        /// <summary>
        ///this method is trigerred in the case of overslaan button 
        /// </summary>
        private async void OverslaanBtnClick(short eventtype)
        {
            var errortype = DataModels.Instance.ErrorType;
            DataModels.Instance.ErrorType = null;
            // Sets the address bar image to the success image before any popup is closed.
            ImagePath = Constant.ADDRESS_BAR_SUCCESS_IMAGE;
            // Hides the soft keyboard before the popups close.
            DependencyService.Get<IKeyboardHelper>().HideKeyboard();
            Device.BeginInvokeOnMainThread(() =>
            {
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
            });
            ErrorMsgPopup = false;
            DisplayErrorWithLinkPopUp = false;
            if (errortype != ErrorType.LormenixExpiredIdAllowed)
            {
                if (eventtype == 0)
                {
                    if (CurrentScrappedPerson.ScrappingOption == ScrappingOption.Client)
                        Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S5B2));
                    else
                        Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S5B3));
                }
                else if (CurrentScrappedPerson.ScrappingOption == ScrappingOption.Client)
                {
                    Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S8B1));
                }
                else
                {
                    Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S8B2));
                }
                SkipDataSource();
            }
            else
                await InterpretSuccess(true);
        }
        /// <summary>
        /// this method sets the initial scrapping message when webview loadstarted
        /// </summary>
        private void SetScrappingInitialMessage()
        {
            if (ScrapingLogic != null && ScrapingLogic.siteTexts != null && ScrapingLogic.siteTexts.prepareText != null)
            {
                ProgressTitle = AppResources.ProgressTitle;
                ProgressContent = ScrapingLogic.siteTexts.prepareText.loadingText;
            }
        }
        /// <summary>
        /// this method sets the scrapping title and content accessed by interpret
        /// </summary>
        /// <param name="data"></param>
        private void SetScraapingMessage(string data)
        {
            Message scrapingMessageResponse = JsonConvert.DeserializeObject<Message>(data);
            ProgressTitle = scrapingMessageResponse.Title;
            ProgressContent = scrapingMessageResponse.Content;
        }
    }
}
