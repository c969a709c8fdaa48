/*
 * Handles the welcome screen's button commands and the permission and save-and-send server calls.
 * Handlers switch popup flags on the view model and signal the view by writing string keys to
 * DataModels.Instance.TriggerNavigationEvent. When the permission call fails, PermissionToShare
 * keeps the permission value and sets ErrorOriginApi to "Permission". OnTryAgainBtnClicked reads
 * that field to choose between resending the permission and retrying the data send, and it uses
 * saveAndSendAttempts to space out repeated sends.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SaveAndSendDataModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System.Linq;

namespace Obvevan.ViewModels
{
    public partial class WelcomeScreenViewModel : BaseViewModel
    {
        #region Methods
        /// <summary>
        /// When datasource is true, tmpDataSources is split on commas and one Datasource is added
        /// per entry, so "A, B" adds "A" and "B". Otherwise datasourcename is added as one entry.
        /// Nothing is added while Constant.EnableOBS is off.
        /// </summary>
        void AddPersonDataInOBSDB(string tmpDataSources, bool datasource, string datasourcename, int Owner)
        {
            if (datasource)
            {
                string[] strdatasource = tmpDataSources.Split(',');
                foreach (string t in strdatasource)
                {
                    // Trim(' ') strips only space characters, not tabs or line breaks.
                    string trimmed = t.Trim(' ');
                    if (Constant.EnableOBS)
                    {
                        obsDataModel.Datasources.Add(new Datasource(DataModels.Instance.SessionId, trimmed, Owner));
                    }
                }
            }
            else
            {
                if (Constant.EnableOBS)
                {
                    obsDataModel.Datasources.Add(new Datasource(DataModels.Instance.SessionId, datasourcename, Owner));
                }
            }
        }

        #region executions
        /// <summary>
        /// Works only when the consent box is ticked; otherwise it just sets the error message.
        /// </summary>
        void OnPartnerConsentBtnExecution()
        {
            if (IsChecked == true)
            {
                // CanNavigate stays false while the popup switches to the client consent step, and
                // is set back to true afterwards.
                CanNavigate = false;
                IsChecked = false;
                SetPartnerText();
                SendPopUpErrorMessage = string.Empty;
                CanNavigate = true;
            }
            else
            {
                SendPopUpErrorMessage = "Ga eerst akkoord met de voorwaarden";
            }
        }

        /// <summary>
        /// Clears the error text and sets isClient back to true before SetSaveAndSendPopUpContent
        /// rebuilds the popup.
        /// </summary>
        void OnCloseBtnExecution()
        {
            ShowOverlay = false;
            DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
            SaveandSendDisplayPopUp = false;
            SendPopUpErrorMessage = string.Empty;
            isClient = true;
            DataModels.Instance.TriggerNavigationEvent = "MoveLineToWelComeScreen";
            SetSaveAndSendPopUpContent();
        }

        /// <summary>
        /// Returns from the failure popup to the save-and-send popup.
        /// </summary>
        void SSFailedOkExecution()
        {
            SaveAndSendFailedPopup = false;
            SaveandSendDisplayPopUp = true;
        }

        /// <summary>
        /// Returns from the try-again popup to the save-and-send popup.
        /// </summary>
        void SSErrorCancelBtnExecution()
        {
            TryAgainPopup = false;
            SaveandSendDisplayPopUp = true;
        }

        async public void PermissionToShare(Permission permission)
        {
            // Cleared first so that a non-null ErrorType after the await comes from this request.
            DataModels.Instance.ErrorType = null;
            // Not awaited, so journey logging does not delay the permission request.
            Task.Run(() => apiCallServ.LogEventForUserJourney(MobileJourneyEvents.S11B1, ""));
            var response = (ServiceResponse)await apiCallServ.SetPermission(JsonConvert.SerializeObject(permission), DataModels.Instance.TokenModel.AccessToken);

            // A null response skips all error handling.
            if (response != null && (response.HasError || DataModels.Instance.ErrorType != null))
            {
                // The result message text picks the error type. Connection failures map to
                // WebServiceFailed, "07-Authentication failed" maps to
                // CrawlLogicJavascriptExecution, and any other message maps to SendDataFailed.
                if (response.ResultMessage.Contains("Invalid URL") || response.ResultMessage.Contains("failed to connect"))
                {
                    DataModels.Instance.ErrorType = ErrorType.WebServiceFailed;
                }
                else if (response.ResultMessage.Contains("07-Authentication failed"))
                {
                    DataModels.Instance.ErrorType = ErrorType.CrawlLogicJavascriptExecution;
                    Error = Constant.ErrorList.Where(x => x.ErrorType == DataModels.Instance.ErrorType).FirstOrDefault();
                    if (Error.PlateformDependentMessage)
                    {
                        // Picks per-platform text, with iOS text for unlisted platforms.
                        switch (Device.RuntimePlatform)
                        {
                            case Device.iOS:
                                Error.Content = error.ContentIOS;
                                break;
                            case Device.Android:
                                Error.Content = error.ContentAndroid;
                                break;
                            case Device.UWP:
                                Error.Content = error.ContentWindows;
                                break;
                            default:
                                Error.Content = error.ContentIOS;
                                break;
                        }
                    }
                }
                else
                {
                    DataModels.Instance.ErrorType = ErrorType.SendDataFailed;
                }
                // The displayed Error comes from the SendDataFailed entry, whichever ErrorType was
                // chosen above.
                Error = Constant.ErrorList.Where(x => x.ErrorType == ErrorType.SendDataFailed).FirstOrDefault();


                ShowOverlay = true;
                DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                TryAgainPopup = true;
                SaveandSendDisplayPopUp = false;
                // Kept so that OnTryAgainBtnClicked can rebuild the request with the same value.
                PermissionValue = permission.permissionToShare;
                ErrorOriginApi = "Permission";
                return;
            }
        }

        /// <summary>
        /// isClient is cleared before SetSaveAndSendText builds the text. The consent flags then
        /// move to the client step and the popup content is refreshed.
        /// </summary>
        void SetPartnerText()
        {
            isClient = false;
            SSPopUpContent = SetSaveAndSendText();
            IsChecked = false;
            IsPartnerConsent = false;
            IsClientConsent = true;
            SetSaveAndSendPopUpContent();
    }

        /// <summary>
        /// CanTraverse is false for the whole method and is restored at the end of every branch.
        /// </summary>
        async void OnTryAgainBtnClicked()
        {
            CanTraverse = false;
            if (ErrorOriginApi == "Permission")
            {
                var permissionValue = SetPermissionValues();
                permissionValue.permissionToShare = PermissionValue;
                // Not awaited, so the flags below are set before the response arrives. If the call
                // fails again, PermissionToShare raises TryAgainPopup once more.
                PermissionToShare(permissionValue);
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                TryAgainPopup = false;
                ShowOverlay = true;
                DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                SaveandSendDisplayPopUp = true;
            }
            else if (ssResponseErrorMsg.Contains("18-SaveAndSend Application is in Progress"))
            {
                // Example: the first retry moves the counter from 0 to 1 and waits 2000 ms. The
                // second moves it to 2 and waits 4000 ms. The third moves it to 3, shows the
                // multiple-failure error and resets the counter to 0.
                saveAndSendAttempts = saveAndSendAttempts + 1;
                if (saveAndSendAttempts == 1)
                {
                    TryAgainPopup = false;
                    SendDataPopup = true;
                    await Task.Delay(2000);
                    SendDataAndOpenActionPlanInOBS(null);
                }
                else if (saveAndSendAttempts == 2)
                {
                    TryAgainPopup = false;
                    SendDataPopup = true;
                    await Task.Delay(4000);
                    SendDataAndOpenActionPlanInOBS(null);
                }
                else if (saveAndSendAttempts > 2)
                {
                    TryAgainPopup = false;
                    // A new Error is built from the list entry, and that copy has the
                    // "{Providername}" placeholder replaced with the session's provider name.
                    Error error = new Error(Constant.ErrorList.Where(x => x.ErrorType == ErrorType.SaveAndSendMultipleSendFailed).FirstOrDefault());
                    error.Content = error.Content.Replace("{Providername}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName);
                    Error = error;
                    SaveAndSendFailedPopup = true;
                    saveAndSendAttempts = 0;
                    CanNavigate = true;
                }
            }
            else
            {
                // Any other stored error message resends immediately.
                SendDataAndOpenActionPlanInOBS(null);
                TryAgainPopup = false;
            }
            // ErrorType is cleared after every branch so the next call starts clean.
            DataModels.Instance.ErrorType = null;
            CanTraverse = true;
        }

        void OnAgainBtnClicked()
        {
            // Clears the all-scraped flag before returning to the data source screen.
            DataModels.Instance.AllDataSourceScrapped = false;
            DataModels.Instance.TriggerNavigationEvent = "DataSourceInfo";
        }

        #endregion

        #region APICall

        public async void NavigateToWebView()
        {
            // Only raises the navigation event; nothing is awaited.
            DataModels.Instance.TriggerNavigationEvent = "DataSourceInfo";
        }

        public async Task<ServiceResponse> PostDataToServer()
        {
            // The built request is also kept in the saveAndSendRequset field. The placeholder
            // ServiceResponse is replaced by the awaited result.
            saveAndSendRequset = SetSaveAndSendRequest();
            ServiceResponse response = new ServiceResponse();
            response = (ServiceResponse)await  apiCallServ.SaveAndSendApplicationAsync(saveAndSendRequset, DataModels.Instance.TokenModel.AccessToken);
            return response;
        }
        #endregion
        #endregion
    }
}
