/*
 * Sends the user's data to the server after they agree to the terms, then either shows an error
 * popup or stores a consent card locally and moves on to notifications. A journey event is logged
 * first, and the send-data popup stays up while PostDataToServer runs. Failures are sorted into an
 * ErrorType using the shared DataModels state and the response text, then shown in the try-again
 * popup and logged with the serialized request. On success the session is saved, the OBS expiry
 * date is fetched, and the card is written through IObsData before the notification step.
 */
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Views;
using Prism.Navigation;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
    public partial class WelcomeScreenViewModel : BaseViewModel
    {
        async void SendDataAndOpenActionPlanInOBS(object obj)
        {
            // Nothing is sent unless the terms checkbox is ticked; otherwise only an inline
            // message is set.
            if (IsChecked)
            {
                // CanNavigate stays false for the whole send and is set back after either the
                // success or the failure branch.
                CanNavigate = false;
                var response = await Task<ServiceResponse<object>>.Run(() =>
                {
                    return apiCallServ.LogEventForUserJourney(Enums.MobileJourneyEvents.S10B1, "");
                });

                // The failure check after the post reads DataModels.Instance.ErrorType, so
                // clearing it here means only a value set during this attempt counts.
                DataModels.Instance.ErrorType = null;

                SendDataTitle = AppResources.SendDataTitle;
                SendDataContent = AppResources.SendDataContent.Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName);
                // The overlay is hidden and shown again with matching TriggerNavigationEvent
                // values, and the send-data popup replaces the save-and-send popup while the post
                // runs.
                ShowOverlay = false;
                DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                SaveandSendDisplayPopUp = false;
                SendPopUpErrorMessage = string.Empty;
                ShowOverlay = true;
                DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                SendDataPopup = true;

                ServiceResponse serviceResponse = await PostDataToServer();


                // The certificate error counts as a failure even when the response itself reports
                // no error.
                if (serviceResponse == null || serviceResponse.HasError || DataModels.Instance.ErrorType == ErrorType.CertificatePublicKeyInValid)
                {
                    // A certificate error keeps its type; any other failure is classified from the
                    // response text.
                    if (DataModels.Instance.ErrorType != ErrorType.CertificatePublicKeyInValid)
                    {
                        if (serviceResponse != null && serviceResponse.ResultMessage != null)
                        {
                            ssResponseErrorMsg = serviceResponse.ResultMessage;
                            // Matching is by substring, so a message such as "failed to connect to
                            // host" maps to WebServiceFailed, and a null response or null message
                            // falls to SendDataFailed.
                            if (serviceResponse.ResultMessage.Contains("Invalid URL") || serviceResponse.ResultMessage.Contains("failed to connect") || serviceResponse.ResultMessage.Contains("404"))
                            {
                                DataModels.Instance.ErrorType = ErrorType.WebServiceFailed;
                            }
                            else if (serviceResponse.ResultMessage.Contains("07-Authentication failed"))
                            {
                                DataModels.Instance.ErrorType = ErrorType.CrawlLogicJavascriptExecution;
                            }
                            else
                            {
                                DataModels.Instance.ErrorType = ErrorType.SendDataFailed;
                            }
                        }
                        else
                        {
                            DataModels.Instance.ErrorType = ErrorType.SendDataFailed;
                        }

                    }



                    // The chosen ErrorType selects the entry from Constant.ErrorList whose title
                    // and content fill the try-again popup.
                    Error = Constant.ErrorList.Where(x => x.ErrorType == DataModels.Instance.ErrorType).FirstOrDefault();

                    // Entries flagged as platform dependent take their content from the
                    // per-platform text, with iOS text as the fallback for other platforms.
                    if (Error.PlateformDependentMessage)
                    {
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

                    // The provider name is filled into the message here, after the platform text
                    // has been chosen.
                    Error.Content = Error.Content.Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName);
                    ShowOverlay = false;
                    DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
                    SendDataPopup = false;
                    ShowOverlay = true;
                    DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                    TryAgainPopup = true;

                    // ErrorOriginApi records which call failed, presumably so the try-again
                    // handler can tell what to repeat.
                    ErrorOriginApi = "SaveAndSend";
                    string saveObj = Newtonsoft.Json.JsonConvert.SerializeObject(SaveAndSendRequest);
                    string errMsg = string.Empty;

                    // The server message is logged only when the response reports an error, so a
                    // certificate failure with a clean response logs an empty message.
                    if (serviceResponse != null && serviceResponse.HasError)
                    {
                        errMsg = serviceResponse.ResultMessage;
                    }

                    await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, "SaveAndSendApplicationHttpPostJson/", DataModels.Instance.ErrorType.ToString(), errMsg, "API-SaveAndSendApplicationHttpPostJson/", "", "", saveObj, "", "");
                }
                else
                {
                    // The success path saves the session detail before fetching the expiry date
                    // for the OBS card.
                    ratingDetailService.SaveSessionDetail();

                    var nlCulture = new System.Globalization.CultureInfo("nl-NL");
                    // A missing, failed or blank expiry result leaves dtSessionExpiry at
                    // DateTime.MinValue.
                    ServiceResponse<string> ssSessionExpirty = await apiCallServ.GetObsSessionExpiryDate(DataModels.Instance.SessionId, DataModels.Instance.FirebaseTokenId);
                    DateTime dtSessionExpiry = DateTime.MinValue;
                    if (ssSessionExpirty != null && !ssSessionExpirty.HasError && !String.IsNullOrWhiteSpace(ssSessionExpirty.Result))
                    {
                        // The expiry is parsed with the nl-NL culture. Text it cannot parse leaves
                        // DateTime.MinValue.
                        DateTime.TryParse(ssSessionExpirty.Result, nlCulture, System.Globalization.DateTimeStyles.None, out dtSessionExpiry);
                    }
                    try
                    {
                        // The card is built and stored only when OBS is enabled; any exception
                        // while storing it is logged and does not stop the notification step.
                        if (Constant.EnableOBS)
                        {
                            obsDataModel.CardInformations.ProviderLogo = DataModels.Instance.ProviderSmallLogoByteArray;
                            obsDataModel.CardInformations.SessionId = DataModels.Instance.SessionId;
                            obsDataModel.CardInformations.ProviderName = DataModels.Instance?.ObvevanSessionConfig?.providerConfig?.providerData?.providerName;
                            obsDataModel.CardInformations.StartDate = DateTime.Now;
                            var consent = DataModels.Instance?.ObvevanSessionConfig?.providerConfig?.providerData?.consents?.Where(x => x.code == DataModels.Instance.QRCode.ConsentCode).FirstOrDefault();
                            obsDataModel.CardInformations.ConsentDescription = consent?.description;
                            // IsOBS is true only when a consent matching the QR code's consent
                            // code exists and has storeInOBS set; no match gives false.
                            obsDataModel.CardInformations.IsOBS = consent?.storeInOBS == true ? true : false;
                            // StopDate is left unset when no expiry was parsed.
                            if (dtSessionExpiry != DateTime.MinValue)
                            {
                                obsDataModel.CardInformations.StopDate = Convert.ToString(dtSessionExpiry);
                            }
                            // A false result from the local store is logged as a failed OBS write.
                            bool blnObsResult = DependencyService.Get<IObsData>().SetData_LiteDB(obsDataModel);
                            if (!blnObsResult)
                            {
                                await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, "SetOBSData", "Fail to store set OBS data", "Fail to store set OBS data", "", "", "", "", "", "");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, "SetOBSData", "Fail to store set OBS data", ex.Message, "Save Obs Data", "", "", "", "", "");
                    }

                    // On iOS with OBS enabled, the platform notification service asks for
                    // permission; on all other cases the notification popup handler is called
                    // directly.
                    if (Device.RuntimePlatform == "iOS" && Constant.EnableOBS)
                    {
                        DependencyService.Get<INotificationService>().NotificationPermissionSet();
                    }
                    else
                    {
                        NotificationCustomPopupEventHandler(null, null);
                    }
                }
                CanNavigate = true;
            }
            else
            {
                SendPopUpErrorMessage = "Ga eerst akkoord met de voorwaarden";
            }
        }
    }
}
