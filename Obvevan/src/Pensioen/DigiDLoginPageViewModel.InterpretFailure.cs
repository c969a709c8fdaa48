/*
 * Handles a failed interpret step for a data source. It turns the failure message into an
 * ErrorType on the shared DataModels instance and builds the user-facing Error from the matching
 * entry in Constant.ErrorList. That Error is then adjusted for a repeated ID attempt and for the
 * running platform. The method then hides progress and raises the overlay and error popup. When
 * the QR code settings ask for it, it also sends an error log with the downloaded or scraped page
 * data and the serialized application input. The attempt counter and the ErrorType written here
 * stay on the view model and on DataModels between calls.
 */
using Newtonsoft.Json;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Obvevan.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Obvevan.Pensioen
{
    public partial class DigiDLoginPageViewModel : BaseViewModel
    {
        private async Task InterpretFailed()
        {
            // Clears the trigger flag and counts this failure. The running count is what the
            // second-attempt texts further down depend on.
            isInterpretTriggered = false;
            InterPretDataSourceAttempts += 1;
            // An ErrorType of CertificatePublicKeyInValid that was set earlier is kept as it is,
            // and the message matching is skipped.
            if (DataModels.Instance.ErrorType != ErrorType.CertificatePublicKeyInValid)
            {
                // The checks run in order and the first match wins. A message containing both
                // "404" and "the request timed out" becomes WebServiceFailed. Some checks match
                // case-sensitively and others compare against the lowercased message.
                if (InterPretMessage.Contains("Invalid URL") || InterPretMessage.Contains("failed to connect") || InterPretMessage.Contains("404"))
                {
                    DataModels.Instance.ErrorType = ErrorType.WebServiceFailed;
                }
                else if (InterPretMessage.Contains("07-Authentication failed"))
                {
                    if (DataModels.Instance.QRCode != null && DataModels.Instance.QRCode.AuthenticateFromAppUrl)
                    {
                        DataModels.Instance.ErrorType = ErrorType.QRCodeAuthFailed;
                    }
                    else
                    {
                        DataModels.Instance.ErrorType = ErrorType.QRCodeGetTokenError;
                    }
                    DataModels.Instance.ErrorType = ErrorType.CrawlLogicJavascriptExecution;
                }
                else if (InterPretMessage.ToLower().Contains("the request timed out"))
                {
                    DataModels.Instance.ErrorType = ErrorType.RequestTimeOutInInterPrert;
                }
                else if (InterPretMessage.ToLower().Contains("the network connection was lost"))
                {
                    DataModels.Instance.ErrorType = ErrorType.NetworkConnectionLostInInterPrert;
                }
                else if (InterPretMessage.Contains("11-Merge is not possible"))
                {
                    DataModels.Instance.ErrorType = ErrorType.MergeNotPossible;
                }
                else if (InterPretMessage.Contains(Constant.Lormenix_Processing_Failed) || InterPretMessage.Contains(Constant.Lormenix_Token_Not_Created))
                {
                    DataModels.Instance.ErrorType = ErrorType.LormenixProcessingFailed;
                }
                else if (InterPretMessage.Contains(Constant.Lormenix_Document_Id_Expired))
                {
                    // For an expired ID document, the provider's allowExpiredIdDocument flag in
                    // the session config picks which of the two expired-ID error types is used.
                    if (DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.allowExpiredIdDocument)
                    {
                        DataModels.Instance.ErrorType = ErrorType.LormenixExpiredIdAllowed;
                    }
                    else
                    {
                        DataModels.Instance.ErrorType = ErrorType.LormenixExpiredIdNotAllowed;
                    }
                }
                else if (InterPretMessage.ToLower().Contains("integrity verification failed"))
                {
                    DataModels.Instance.ErrorType = ErrorType.IntegrityVerificationFailed;
                }
                else
                {
                    // Any message that matches none of the known texts falls back to
                    // InvalidInterpretData.
                    DataModels.Instance.ErrorType = ErrorType.InvalidInterpretData;
                }
            }

            // Takes the first catalogue entry whose ErrorType equals the one just resolved.
            var model = Constant.ErrorList.Where(x => x.ErrorType == DataModels.Instance.ErrorType).FirstOrDefault();

            Error = new Error(model);

            if (Error.DisplayErrorByAttempt)
            {
                // For an ID data source on its second or later failure, the second-failed-attempt
                // texts and button settings replace the normal ones. The first failure sets
                // attempts to 1, so it keeps the normal texts; the next failure makes it 2 and the
                // replacement applies. The copy is built from the catalogue entry and only then
                // assigned to Error.
                if (CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()) && InterPretDataSourceAttempts > 1)
                {
                    var temp = new Error(model);
                    temp.Content = temp.SecondFailedAttemptContent;
                    temp.NextStepButtonVisible = temp.SecondFailedAttemptNextStepButtonVisible;
                    temp.NextStepText = temp.SecondFailedAttemptNextStepText;
                    temp.AlterNativeNextStepButtonVisible = temp.SecondFailedAttemptAlterNativeNextStepButtonVisible;
                    temp.AlterNativeNextStepText = temp.SecondFailedAttemptAlterNativeNextStepText;
                    Error = temp;
                }
            }

            // When the message depends on the platform, Content comes from the iOS, Android or
            // Windows variant. Any other platform falls back to the iOS text.
            if (Error.PlateformDependentMessage)
            {
                switch (Device.RuntimePlatform)
                {
                    case "iOS":
                        Error.Content = Error.ContentIOS;
                        break;
                    case "Android":
                        Error.Content = Error.ContentAndroid;
                        break;
                    case "UWP":
                        Error.Content = Error.ContentWindows;
                        break;
                    default:
                        Error.Content = Error.ContentIOS;
                        break;
                }
            }

            this.DisplayProgress = false;
            // The overlay flag and the navigation event are set on the main thread, since they
            // drive the UI.
            Device.BeginInvokeOnMainThread(() =>
            {
                this.ShowOverlay = true;
                DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
                return;
            });
            this.ErrorMsgPopup = true;

            // These defaults give the log call empty strings for the error detail and page data
            // when nothing below applies to the current data source.
            string _erMessage = string.Empty;
            var _pensionData = new ScrappedPage();
            var _uwvData = new ScrappedPage();

            _pensionData.data = "";
            _uwvData.data = "";
            List<Data> _htmlData = new List<Data>();

            // The raw interpret message is logged as client details only when a response exists
            // and reports an error.
            if (InterpretResponse != null && InterpretResponse.HasError)
            {
                _erMessage = InterPretMessage;
            }
            // VIA or UPO sources send the downloaded data as pension data, and UWV sends it as UWV
            // data. MOH and DUO sources instead send every scraped page as an html entry, with the
            // page url as metadata.
            if (CurrentDataSource.DataSource.Contains("VIA") || CurrentDataSource.DataSource.Contains("UPO"))
            {
                _pensionData = DownloadData;
            }
            else if (CurrentDataSource.DataSource.Contains("UWV"))
            {
                _uwvData = DownloadData;
            }
            else
            {
                if (CurrentDataSource.DataSource.Contains("MOH") || CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.DUO.ToString()))
                {
                    foreach (ScrappedPage _item in DataModels.Instance.ScrappedPages)
                    {
                        _htmlData.Add(new Data { data = _item.data, type = "html", metadata = new List<MetaKeyValue> { new MetaKeyValue { key = "url", value = _item.url } } });
                    }
                }
            }

            string _requestData = string.Empty;

            // Each step of the path to the application input is checked, so a missing part leaves
            // the request data empty instead of failing here.
            if (CurrentDataSource != null &&
                CurrentDataSource.ClientContext != null &&
                CurrentDataSource.ClientContext.Input != null &&
                CurrentDataSource.ClientContext.Input.Application != null)
            {
                _requestData = JsonConvert.SerializeObject(CurrentDataSource.ClientContext.Input.Application, new RequestStringEnumConverter());
            }

            // The log message joins the error title and content with a space and tags the entry
            // with the current datasource key.
            string _msgToSend = JsonConvert.SerializeObject(
                new
                {
                    Message = Error.Title + " " + Error.Content,
                    LogType = "Err_InterpretDataSource_Response_HasError",
                    LogKey = ScrapingLogic.datasource,
                    ClientDetails = _erMessage
                }
            );
            // The log is only sent when a QR code is present and its LogFailedDataSource flag is
            // set. The method waits for the log call to finish before it returns.
            if (DataModels.Instance.QRCode != null && DataModels.Instance.QRCode.LogFailedDataSource)
            {
                await this.apiCallServ.SaveErrorLogForMobileApp(
                    DataModels.Instance.TokenModel.AccessToken,
                    ScrapingLogic.datasource, DataModels.Instance.ErrorType.ToString(), _msgToSend,
                    "API-InterpretDataSource",
                    "", _pensionData.data, _requestData, _uwvData.data, JsonConvert.SerializeObject(_htmlData));
            }
        }
    }
}
