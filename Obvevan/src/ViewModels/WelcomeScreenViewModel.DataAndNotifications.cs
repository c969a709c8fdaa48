/*
 * Holds the welcome screen's data loading, consent building and notification-permission flow.
 * Screen changes are requested by assigning string keys to
 * DataModels.Instance.TriggerNavigationEvent, which is shared state read elsewhere, so the order
 * of those assignments matters. LoadData copies accordion headers from DataModels into the view
 * model, first building placeholder sections when all data sources were scraped and skipped.
 * NotificationCommandClick either asks the platform for notification permission or goes straight
 * to NotificationPermissionEventHandler. NotificationCustomPopupEventHandler shows either a timed
 * success message before the finish screen or the notification popup again.
 */
using System;
using System.Linq;
using System.Timers;
using Newtonsoft.Json;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SaveAndSendDataModel;
using Obvevan.Model.SessionJson;
using Obvevan.Views;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Prism.Navigation;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;
using System.Threading.Tasks;

namespace Obvevan.ViewModels
{
    public partial class WelcomeScreenViewModel : BaseViewModel
    {
        private Task<ServiceResponse<object>> LogEventForUserJourney()
        {
            // Logs the S10B1 journey event with an empty detail string; the task is returned
            // unawaited, so the caller decides whether to wait on it.
            return apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S10B1, "");
        }

        /// <summary>
        /// Send consdent to cloud of service owner
        /// </summary>
        /// <param name="clientODM"></param>
        /// <param name="contestText"></param>
        private void SendConsentToODM(dynamic clientODM, string contestText)
        {
            SaveAndSendConsent consent = new SaveAndSendConsent();
            consent.ID = Guid.NewGuid().ToString();

            // When clientODM is null the consent is still added below, carrying only its new ID
            // with no owners or text.
            if (clientODM != null)
            {
                consent.Owners = new System.Collections.Generic.List<string>();
                // clientODM is dynamic, so ID is resolved at runtime, and Convert.ToString turns a
                // non-string ID into text.
                consent.Owners.Add(Convert.ToString(clientODM.ID));

                consent.Text = contestText;

            }
            // saveAndSendRequset collects consents across calls; nothing here removes earlier
            // ones.
            saveAndSendRequset.consents.Add(consent);

        }
        /// <summary>
        /// The collection screen opens the PDF page, as it goes home on "MainPage".
        /// </summary>
        private void GoToPdfPage()
        {
            // Navigation here is only a request: the PDF screen key is stored on the shared
            // DataModels instance for whatever observes it.
            DataModels.Instance.TriggerNavigationEvent = Constant.PDF_SCREEN;
        }

        public void LoadData()
        {
            // Placeholder sections are built only when both flags hold; otherwise the headers
            // already in DataModels are used as they are.
            if (DataModels.Instance.AllDataSourceScrapped && AllDataSourceSkipped)
            {
                this.SetBlankData();
            }
            if (DataModels.Instance.AccordianHeaderList != null && DataModels.Instance.AccordianHeaderList.Count > 0)
            {
                this.ListTitle = DataModels.Instance.ListTitle;
                // Headers are appended to the view model's list, which this method does not clear
                // first.
                foreach (AccordianHeader datalist in DataModels.Instance.AccordianHeaderList)
                {
                    this.AccordianHeaderList.Add(datalist);
                }
                // Set only when at least one header was copied.
                WelcomeDisplayResult = true;
            }

        }

        private void SetBlankData()
        {
            int count = 0;
            DataModels.Instance.AccordianHeaderList = new System.Collections.Generic.List<AccordianHeader>();
            DataModels.Instance.AccordianDataList = new System.Collections.Generic.List<Accordian>();
            // Only sections whose sectionVisibility is exactly "always" get a header.
            foreach (var item in DataModels.Instance.ObvevanSessionConfig.providerConfig.accordionConfiguration.accordionData.Where(x => x.sectionVisibility == "always"))
            {
                var typeList = item.lists.Select(x => x.listType).ToList();
                // The "{n}" placeholder is removed from the title, so "Files {n}" becomes "Files
                // ", and each header keeps the list types of its section.
                DataModels.Instance.AccordianHeaderList.Add(new AccordianHeader { Title = item.titleOne.Replace("{n}", ""), Count = count, Type = typeList });
                // count stays 0 throughout this method, so each visible section also gets an empty
                // Accordian with HasRecords false and its first list type, or null when it has no
                // lists.
                if (count == 0)
                {
                    Accordian accordian = new Accordian { Id = new System.Guid().ToString(), EmptyText = item.emptyText, ItemType = typeList.FirstOrDefault(), HasRecords = false };
                    DataModels.Instance.AccordianDataList.Add(accordian);
                }
            }
        }

        private void NotificationCommandClick(short allownotification)
        {
            NotificationPopUpVisible = false;
            // Only 1 means allow; any other value takes the decline path.
            if (allownotification == 1)
            {
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                //Request for notification permission
                DependencyService.Get<INotificationService>().RequestionNotificationPermission();

            }
            else
            {
                NotificationPopUpVisible = false;
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                // Without a permission request, the finish screen is requested directly through
                // the same handler, passing null sender and args, which it ignores.
                NotificationPermissionEventHandler(null, null);
            }
        }

        public void NotificationPermissionEventHandler(object sender, EventArgs e)
        {
            // Sets the navigation key from the UI thread, whichever thread raised the event.
            Device.BeginInvokeOnMainThread(async () =>
            {
                DataModels.Instance.TriggerNavigationEvent = "AddFinishScreen";

            });
        }

        public void NotificationCustomPopupEventHandler(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (DataModels.Instance.IsNotificationPermissionSet)
                {

                    //Notify the user;
                    SendDataTitle = AppResources.SendDataSuccessTitle;
                    // Example: content "Saved</br>for {providerName}" with provider "Clinic"
                    // becomes "Saved", a newline, then "for Clinic".
                    SendDataContent = AppResources.SendDataSuccessContent.Replace("</br>", Environment.NewLine).Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName);

                    // The success text stays for two seconds before anything else changes.
                    await Task.Delay(2000);

                    // On iOS only, the popup text is then replaced with the fixed notification
                    // popup title and content.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        SendDataTitle = Constant.NotificationPopupDetail.Title;
                        SendDataContent = Constant.NotificationPopupDetail.Content;
                    }

                    //Add finish screen
                    DataModels.Instance.TriggerNavigationEvent = "AddFinishScreen";
                    // One second after the finish screen request, the overlay and send-data popup
                    // are hidden.
                    await Task.Delay(1000);
                    ShowOverlay = false;
                    DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    SendDataPopup = false;


                }
                else
                {
                    // Without the permission flag, the overlay is hidden and then shown again and
                    // the notification popup reopened.
                    ShowOverlay = false;
                    DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    SendDataPopup = false;
                    ShowOverlay = true;
                    DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                    NotificationPopUpVisible = true;
                }

            });
        }
    }
}
