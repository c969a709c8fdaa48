/*
 * Once every data source has been scrapped, picks the last finished one and turns its result into
 * accordion display data. It then raises the overlay on the UI thread, waits one second and
 * requests navigation to the welcome screen. A separate check fails scraping when the crawl path
 * stays invalid after a delay, and a helper tests whether the current data source contains a key.
 */
using System;
using Obvevan.Model;
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Xamarin.Forms;
using System.Threading.Tasks;
using Obvevan.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace Obvevan.ViewModels
{
    public partial class DataSourceInfoViewModel : BaseViewModel
    {
        public static bool FirstTimeInit = true;

        /// <summary>
        /// Does nothing unless AllDataSourceScrapped is set, and UI-bound changes are posted
        /// through Device.BeginInvokeOnMainThread.
        /// </summary>
        private async void StartNextDataSourceOrDisplayResult()
        {
            // check if we are finished with scrapping
            if (DataModels.Instance.AllDataSourceScrapped)
                    {
                // get the last finished datasource
                var scrappedDataSource = CurrentScrappedPerson.ScrappedDataSourceList.LastOrDefault(x => x.ScrappingStatus == ScrappingStatus.Done);
                if (scrappedDataSource == null && DataModels.Instance.ScrappedPerson.Count() > 1)
                {
                    // When the current person has no finished data source, this falls back to the
                    // second-to-last person, and the Count() > 1 guard keeps Count - 2 a valid
                    // index, so three persons give index 1.
                    scrappedDataSource = DataModels.Instance.ScrappedPerson[DataModels.Instance.ScrappedPerson.Count - 2].ScrappedDataSourceList.LastOrDefault(x => x.ScrappingStatus == ScrappingStatus.Done);
                }

                if (scrappedDataSource != null)
                {
                    var config = DataModels.Instance.ObvevanSessionConfig;
                    int i = 0;

                    // Accordion data is filled only when accordionData is non-empty and the client
                    // context has an input application, but the result is still flagged for
                    // display below either way.
                    if (config?.providerConfig?.accordionConfiguration?.accordionData != null &&
                        config.providerConfig.accordionConfiguration.accordionData.Count > 0)
                    {

                        if (scrappedDataSource.ClientContext != null &&
                            scrappedDataSource.ClientContext.Input != null &&
                            scrappedDataSource.ClientContext.Input.Application != null)
                        {

                            DataDisplayHelper test = new DataDisplayHelper();
                            dynamic resultObject = null;
                            bool convertToJObject = false;

                            // A non-empty MinimizedResult is parsed directly, and convertToJObject
                            // tells the helper so; otherwise the whole ClientContext is serialized
                            // with RequestStringEnumConverter and parsed back.
                            if (!String.IsNullOrEmpty(scrappedDataSource.MinimizedResult))
                            {
                                resultObject = JObject.Parse(scrappedDataSource.MinimizedResult);
                                convertToJObject = true;

                            }
                            else
                            {
                                resultObject = JObject.Parse(JsonConvert.SerializeObject(scrappedDataSource.ClientContext, new RequestStringEnumConverter()));
                            }

                            Device.BeginInvokeOnMainThread(() =>
                            {
                                ShowOverlay = true;
                                DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                            });

                            i = test.SetAccordinDataWithClientContext(resultObject, config, i, convertToJObject);
                            
                        }
                    }
                    DataModels.Instance.DisplayScrappingResult = true;


                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DisplayCredentialProgress = true;
                        ShowOverlay = true;
                        DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                    });

                }
                // The delay and navigation run even when no finished data source was found, giving
                // the overlay one second before the welcome screen.
                await Task.Delay(1000);

                Device.BeginInvokeOnMainThread(() =>
                {
                    DataModels.Instance.TriggerNavigationEvent = "NavWelComeScreen";
                });
            }
        }

        public void hideOverlay() {
            ShowOverlay = false;
        }

        public async Task CheckCrawlpathValidity()
        {

            // wait 5 seconds
            await Task.Delay(5000);

            // The flag is read only after the 5-second wait; if it is still set, the result is
            // marked CrawlPathInvalid and scraping is failed.
            if (LoadStopMissingCurrentURL)
            {
                ScrapingResult.Type = ScrappingType.CrawlPathInvalid;
                ScrappingFailed(true);
            }

        }

        private bool si(string key)
        {
            // An empty key returns false without searching, and a missing DataSource also gives
            // false, but key itself must not be null because Length is read first.
            if(key.Length > 0)
            {
                return CurrentDataSource?.DataSource?.Contains(key) ?? false;
            }
            return false;
        }
    }
}
