using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Exceptions;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Obvevan.ViewModels;
using Xamarin.Forms;

namespace Obvevan.Pensioen
{
    public partial class DigiDLoginPageViewModel : BaseViewModel
    {
        private async Task InterpretDataSourceAsync()
        {
            try
            {
                ErrorMsgPopup = false;
                ShowWebView = false;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
                });
                isInterpretTriggered = true;
                InterpretResponse = await PostInterpretDataSource(DownloadData);
                if (InterpretResponse != null && InterpretResponse.ResultMessage != null &&
                    InterpretResponse.ResultMessage.Contains("Software caused connection abort"))
                {
                    // A response whose message carries this socket-abort text is posted once more
                    // with the same DownloadData, and that second response is handled below.
                    InterpretResponse = await PostInterpretDataSource(DownloadData);
                }
                if (InterpretResponse != null && InterpretResponse.ResultMessage != null &&
                         InterpretResponse.ResultMessage.Contains("##@@##"))
                {
                    // Old logic to get minimized result with ##@@##

                    string[] splitResult = InterpretResponse.ResultMessage?.Split(new[] {"##@@##"},
                        StringSplitOptions.None);
                    // Split always yields at least one element, so index 0 is safe; an empty or
                    // whitespace first part leaves the message empty rather than whitespace.
                    if (splitResult != null && splitResult.Length > 0 && !string.IsNullOrWhiteSpace(splitResult[0]))
                    {
                        // The text before the separator is the user-facing message; for example
                        // "Fout##@@##{...}" gives "Fout" here and the JSON part as the minimized
                        // result.
                        InterPretMessage = Convert.ToString(splitResult[0]);
                    }
                    else
                    {
                        InterPretMessage = string.Empty;
                    }

                    // HARD ODM. SPECIFIC DATASET VIA QR EXPICIT. GIVE CLIENT CONTEXT NULL
                    if (DataModels.Instance.QRCode != null &&
                        !string.IsNullOrWhiteSpace(DataModels.Instance.QRCode.OdmSetName) && splitResult.Length > 1 &&
                        !string.IsNullOrWhiteSpace(splitResult[1]))
                    {
                        MinimizedResult = splitResult[1];
                    }
                    else
                    {
                        MinimizedResult = null;
                    }
                }
                else if (InterpretResponse != null && !InterpretResponse.HasError)
                {
                    // The backend is now sending the Minimized Node in the Result object not in the ResultMessage object
                    this.MinimizedResult = InterpretResponse.ResultMessage;
                    this.InterPretMessage = string.Empty;
                }
                else
                {
                    MinimizedResult = null;
                    if (InterpretResponse != null)
                    {
                        InterPretMessage = Convert.ToString(InterpretResponse.ResultMessage);
                    }
                    else
                    {
                        InterPretMessage = string.Empty;
                    }
                }
                
                // InterPretMessage has been set to a non-null string by every branch above, so
                // Contains cannot throw here when the response is present.
                if (InterpretResponse != null && !InterpretResponse.HasError &&
                    DataModels.Instance.ErrorType != ErrorType.CertificatePublicKeyInValid &&
                    !InterPretMessage.Contains(Constant.Lormenix_Document_Id_Expired)) 
                    //if document id expired then not redirecting it to main result page rather show popup "Toekomst geblokkeerd".
                {
                    // Result is dereferenced without a null check, so this branch relies on a
                    // response without an error always carrying a Result.
                    String instRes = InterpretResponse.Result.ToString();
                    _obvevanToNativeCallback.ParseOdmObject(instRes);
                    await InterpretSuccess();
                }
                else
                {
                    await InterpretFailed();
                }
            }
            catch (ObvevanException ex)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await dispMsgServ.DisplayMsg("Internet Connection", ex.ExceptionMessage, "OK");
                });

                // The save-error call runs after the popup is queued, not after it is dismissed,
                // because BeginInvokeOnMainThread returns without waiting.
                if (DataModels.Instance.QRCode != null && DataModels.Instance.QRCode.LogFailedDataSource)
                {
                    await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken,
                        ScrapingLogic.datasource, DataModels.Instance.ErrorType.ToString(), "",
                        "API-InterpretDataSource", "", "", "", "", "");
                }
            }
        }

        private async Task InterpretSuccess(bool processExpiredDocument = true)
        {
            StartLormenixProcess = false;
            isInterpretTriggered = false;
            InterPretDataSourceAttempts = 0;

            CurrentDataSource.ClientContext = InterpretResponse.Result;
            CurrentDataSource.MinimizedResult = MinimizedResult;
            CurrentDataSource.ScrappingStatus = ScrappingStatus.Done;
            CurrentDataSource.IsScrapped = true;
            ExecuteScrappingLogic = false;

            CurrentDataSource.IsCurrentDataSource = false;
            CurrentDataSource.IsFutureDataSource = false;
            CurrentDataSource.StatusImage = null;
            var obvevanSessionConfig = DataModels.Instance.ObvevanSessionConfig;
            if (obvevanSessionConfig != null && obvevanSessionConfig.sites != null && obvevanSessionConfig.sites.Count > 0)
            {
                var nextDataSourceToScrap = CurrentScrappedPerson.ScrappedDataSourceList
                    .Where(x => !x.IsScrapped && !x.IsSkippedUnAvailableDataSource).FirstOrDefault();

                // With the ClientAndPartner option the block runs even when nothing is left, so the
                // accordion title and the popup check still happen at the end of the list.
                if ((nextDataSourceToScrap != null) ||
                    (nextDataSourceToScrap == null && CurrentScrappedPerson.ScrappingOption == ScrappingOption.ClientAndPartner))
                {
                    if (nextDataSourceToScrap != null)
                    {
                        // Switching the CurrentDataSource to next Data Source
                        PrevCompletedDataSource = CurrentDataSource;
                        // The interpreted context and minimized result are carried to the next
                        // source so each interpretation builds on the previous one.
                        nextDataSourceToScrap.ClientContext = CurrentDataSource.ClientContext;
                        nextDataSourceToScrap.MinimizedResult = CurrentDataSource.MinimizedResult;

                        CurrentDataSource = nextDataSourceToScrap;
                        var nextScrapingLogic = obvevanSessionConfig.sites.Where(x => x.datasource == nextDataSourceToScrap.DataSource)
                            .FirstOrDefault();

                        // This condition is the exact inverse of the one in
                        // DisplayPopupAfterInterpret, so the next source's details are loaded only
                        // when no credential popup will be shown.
                        if ((CurrentScrappedPerson.Credential.SaveCredential != null) ||
                            (CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper())))
                        {
                            DisplayProgress = false;
                            // QA Defect (Samsung Phone One ui 1.0) processing done message is shown on ui simultaneously as web page is coming from background on foreground
                            // Remove the overlay otherwise it will look odd.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                ShowOverlay = false;
                                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                            });
                            await SetCurrentDataSourceDetail(true);
                        }

                        // Assigned after SetCurrentDataSourceDetail, so that call still sees the
                        // previous scraping logic; a site missing from the config leaves this
                        // null.
                        this.ScrapingLogic = nextScrapingLogic;
                    }
                    else
                    {
                        // Setting Page Title For Accordion Screen
                        // When There is no next datasource to process
                        this.PageTitle = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.title;
                        this.PageText = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.subTitle;
                    }

                    DisplayPopupAfterInterpret(true);
                }
                else
                {
                    DisplayPopupAfterInterpret(true);

                    // Set to true right before the check, so the title assignment below never
                    // runs.
                    DataModels.Instance.AllDataSourceScrapped = true;
                    if (!DataModels.Instance.AllDataSourceScrapped)
                    {
                        this.PageTitle = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.title;
                        this.PageText = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.subTitle;
                    }
                }
            }

            // We need to remove Client Context for the last but one result object that we get from native to save the space
            // We are doing it for both scrapped person & additional person because we are adding Additional Person object as a scrapped person
            // Where this Last but one result object is not required anymore

            var screenScrappedDataSources = CurrentScrappedPerson.ScrappedDataSourceList.Where(ds =>
                    ds.ScrappingStatus == ScrappingStatus.Done)
                .ToList();

            // Only the latest Done source keeps its context; the one before it is cleared to save
            // space, since the latest already carries that context forward. For example, with
            // three Done sources only index 1 is cleared, as index 0 was cleared earlier.
            if (screenScrappedDataSources?.Count > 1)
            {
                screenScrappedDataSources[screenScrappedDataSources.Count - 2].ClientContext = null;
                screenScrappedDataSources[screenScrappedDataSources.Count - 2].MinimizedResult =
                    null;
            }
            else if (DataModels.Instance.ScrappedPerson.Count() > 1)
            {
                // Scrapped datasources for additional user will be stored in scraping engine
                // Get latest added person in scraping engine
                // It always will return standard person even if it has 0 standard datasources and additional person is the only person who has datasources
                var personScrappedDataSources = DataModels.Instance.ScrappedPerson[DataModels.Instance.ScrappedPerson.Count() - 2]
                    .ScrappedDataSourceList.Where(ds => ds.ScrappingStatus == ScrappingStatus.Done)
                    .ToList();

                // When the current person has at most one Done source, the last Done source of the
                // previously added person is cleared instead, since this person's first context
                // came from there.
                if (personScrappedDataSources?.Count > 0)
                {
                    personScrappedDataSources[personScrappedDataSources.Count - 1].ClientContext = null;
                    personScrappedDataSources[personScrappedDataSources.Count - 1].MinimizedResult = null;
                }
            }

            // Always true when reached from InterpretDataSourceAsync, which calls this only for
            // responses without an error.
            if (!InterpretResponse.HasError)
            {
                // Reset the Global Model
                ClearObject();
                // Calling the hide native webview in case of success
                // The webview hide is not happening because of all the failure case handling in viewmodels
                // so added the specific call here.

                // If StopFetchingFlag is true then user is coming from login screen so NativeWebview is loaded and if we call this function then app crash
                //If StopFetchingFlag is false then user is coming from main flow(QR or invitation)
                if (!DataModels.Instance.AllDataSourceScrapped || !DisplayCredentialPopUp)
                {
                    // Calling ScrappingCompleted while the native webview from the login screen is
                    // loaded crashes the app, so it is skipped when StopFetchingFlag is set.
                    if (!StopFetchingFlag)
                        _obvevanToNativeCallback.ScrappingCompleted();
                } 
            }
        }

        private void DisplayPopupAfterInterpret(bool dataSourceProcessed = false)
        {
            // The credential prompt takes priority; it shows when the user has not yet chosen
            // whether to save credentials and the source is not an ID source.
            if (CurrentScrappedPerson.Credential.SaveCredential == null &&
                !CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()))
            {
                DisplayProgress = false;
                // QA Defect (Samsung Phone One ui 1.0) processing done message is shown on ui simultaneously as web page is coming from background on foreground
                // Remove the overlay otherwise it will look odd.
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowOverlay = true;
                    DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                });
                ShowDisplayCredentialPopUp();
            }
            else if (CurrentScrappedPerson.ScrappingOption == ScrappingOption.ClientAndPartner &&
                     DataModels.Instance.QRCode != null &&
                     !DataModels.Instance.QRCode.DisablePartner)
            {
                // The restart prompt appears only once every source has been scraped, counting
                // skipped unavailable ones as not scraped.
                if (CurrentScrappedPerson.ScrappedDataSourceList.Where(x => !x.IsScrapped).Count() == 0)
                {
                    DisplayProgress = false;
                    // QA Defect (Samsung Phone One ui 1.0) processing done message is shown on ui simultaneously as web page is coming from background on foreground
                    // Remove the overlay otherwise it will look odd.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowOverlay = true;
                        DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                    });
                    ShowRestartDataSourceErrorPopup();
                }
            }
        }

        /// <summary>
        /// Clears the collected pages and logs after a successful interpretation so that the next
        /// source starts from empty lists and a new download page.
        /// </summary>
        private void ClearObject()
        {
            DataModels.Instance.ThirdPartyDetails = new List<ThirdPartyDetail>();
            DataModels.Instance.LinksInWebView = new List<string>();
            DataModels.Instance.CrawlPathLogs = new List<CrawlPathLog>();
            DataModels.Instance.ScrappedPages = new List<ScrappedPage>();
            DownloadData = new ScrappedPage();
            MinimizedResult = null;
        }
    }
}
