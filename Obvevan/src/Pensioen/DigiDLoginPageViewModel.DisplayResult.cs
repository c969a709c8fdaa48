/*
 * Once every data source has been scraped, this code picks the latest completed data source, turns
 * its minimized result or serialized client context into JSON, and passes it to DataDisplayHelper
 * to fill the accordion data. It then raises overlay events and, after one second, navigates to
 * the welcome screen. All UI changes are posted to the main thread and signalled through the
 * string in DataModels.Instance.TriggerNavigationEvent. The failure and slow callbacks stop
 * fetching, and the crawl-path check marks the result invalid after a five-second wait.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Obvevan.Common;
using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Obvevan.ViewModels;
using Xamarin.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZXing;

namespace Obvevan.Pensioen
{
    public partial class DigiDLoginPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this view model.
        /// </summary>
        public static bool FirstTimeInit = true;

        // Test if any data sources are left
        async void StartNextDataSourceOrDisplayResult()
        {
            // If any source is still pending, the method returns without showing results or
            // navigating.
            if (DataModels.Instance.AllDataSourceScrapped)
            {
                ScrappedDataSource currentDataSource =
                    CurrentScrappedPerson.ScrappedDataSourceList.LastOrDefault(
                        x => x.ScrappingStatus == ScrappingStatus.Done);


                // Falls back to the second-to-last person only when at least two exist, so Count -
                // 2 is a valid index; with three persons it reads index 1.
                if (currentDataSource == null && DataModels.Instance.ScrappedPerson.Count() > 1)
                {
                    currentDataSource = DataModels.Instance.ScrappedPerson[
                            DataModels.Instance.ScrappedPerson.Count - 2]
                        .ScrappedDataSourceList.LastOrDefault(x => x.ScrappingStatus == ScrappingStatus.Done);
                }

                // valid when data source has been done. (registering system)
                if (currentDataSource != null)
                {
                    ObvevanSessionConfig obvevanSessionConfig = DataModels.Instance.ObvevanSessionConfig;
                    // Starts at 0 and is replaced by the version the helper returns.
                    var accordionVersionNr = 0;

                    // The accordion step is skipped when any part of this chain is null, but
                    // DisplayScrappingResult is still set below.
                    if (obvevanSessionConfig?.providerConfig?.accordionConfiguration?.accordionData != null &&
                        obvevanSessionConfig.providerConfig.accordionConfiguration.accordionData.Count > 0 &&
                        currentDataSource.ClientContext != null &&
                        currentDataSource.ClientContext.Input != null &&
                        currentDataSource.ClientContext.Input.Application != null)
                    {
                        var dataDisplayHelper = new DataDisplayHelper();
                        dynamic clientContextJson = null;
                        bool isMinimized = false;

                        // A minimized result takes priority over the full client context, and
                        // isMinimized tells the helper which shape it receives.
                        if (!string.IsNullOrEmpty(currentDataSource.MinimizedResult))
                        {
                            clientContextJson = JObject.Parse(currentDataSource.MinimizedResult);
                            isMinimized = true;
                        }
                        else
                        {
                            // Serializing with the enum converter and parsing again gives a
                            // JObject of the same kind as the minimized branch.
                            clientContextJson = JObject.Parse(JsonConvert.SerializeObject(currentDataSource.ClientContext, new RequestStringEnumConverter()));
                        }

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ShowOverlay = true;
                            DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                        });

                        accordionVersionNr = dataDisplayHelper.SetAccordinDataWithClientContext(
                            clientContextJson,
                            obvevanSessionConfig,
                            accordionVersionNr,
                            isMinimized);
                    }

                    DataModels.Instance.DisplayScrappingResult = true;

                    // show progress on the screen.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DisplayCredentialProgress = true;
                        ShowOverlay = true;
                        DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                    });

                }

                // This pause and the navigation still run when no completed data source was found.
                await Task.Delay(1000);

                // Navigate to the Welcome screen.
                Device.BeginInvokeOnMainThread(() => { DataModels.Instance.TriggerNavigationEvent = "NavWelComeScreen"; });
            }

        }

        /// <summary>
        /// Fetching is stopped before the error popup is shown.
        /// </summary>
        void ScrappingFailed(string sender, string arg)
        {
            StopFetching();

            _obvevanToNativeCallback.ShowErrorPopup(56);
        }

        /// <summary>
        /// Unlike a failure, a slow scrape only stops fetching and shows no popup.
        /// </summary>
        void ScrappingSlow(string sender, string arg)
        {
            StopFetching();
        }

        public void hideOverlay()
        {
            ShowOverlay = false;
        }

        // Wait 5 seconds and if the current URL is still the same the crawlpath is invalid.
        public async Task CheckCrawlpathValidity()
        {
            await Task.Delay(5000);

            if (LoadStopMissingCurrentURL)
            {
                ScrapingResult.Type = ScrappingType.CrawlPathInvalid;
                // Calls the bool overload, not the string handler above.
                ScrappingFailed(true);
            }
        }
    }
}
