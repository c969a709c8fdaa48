/*
 * Handles a failed interpret step for the current data source. It hides the loader and counts the
 * attempt. Unless a certificate public-key error is already set, it maps the interpret message
 * text to an ErrorType. It then takes the matching Error from Constant.ErrorList and adjusts its
 * content for a repeated ID failure and for the running platform. Finally it shows the error
 * overlay and popup and, when the QR code config asks for it, sends an error log with the page
 * data for that source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Pensioen;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
    public partial class DataSourceInfoViewModel : BaseViewModel
	{
        #region Method
        private async Task InterpretFailed()
        {
            _obvevanToNativeCallback.HideLoaderView();
            isInterpretTriggered = false;

            // The counter lives on the view model, so a second or later failure on an ID source
            // gets the second-attempt content chosen below.
            InterPretDataSourceAttempts += 1;

            // A certificate public-key error set earlier is kept as is; any other type already
            // stored is replaced by the message-based mapping.
            if (DataModels.Instance.ErrorType != ErrorType.CertificatePublicKeyInValid)
            {
                // Checks run in order and the first match wins, so a message holding both "404"
                // and "07-Authentication failed" becomes WebServiceFailed. Only the checks that
                // call ToLower ignore case.
                if (InterPretMessage.Contains("Invalid URL") || InterPretMessage.Contains("failed to connect") || InterPretMessage.Contains("404"))
                {
                    DataModels.Instance.ErrorType = ErrorType.WebServiceFailed;
                }
                else if (InterPretMessage.Contains("07-Authentication failed"))
                {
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
                    // An expired ID document maps to one of two types depending on the provider's
                    // allowExpiredIdDocument setting.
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
                    // Any message matching none of the checks above falls back to
                    // InvalidInterpretData.
                    DataModels.Instance.ErrorType = ErrorType.InvalidInterpretData;
                }
            }

            // The first list entry whose ErrorType equals the stored type is used.
            Error currentError = Constant.ErrorList.Where(x => x.ErrorType == DataModels.Instance.ErrorType).FirstOrDefault();

            Error = new Error(currentError);

            #region Set Content Based on attempt count
            if (Error.DisplayErrorByAttempt)
            {
                // Second-attempt content applies only when the error opts in, the source name
                // contains "ID" in any case, and this is not the first attempt. For example, a
                // source named "id_card" failing twice reaches the branch, while its first failure
                // keeps the normal content.
                if (CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()) && InterPretDataSourceAttempts > 1)
                {
                    // A new Error is built from the list entry, and its second-attempt fields are
                    // copied into the fields the popup displays before it replaces Error.
                    Error error = new Error(currentError);
                    error.Content = error.SecondFailedAttemptContent;
                    error.NextStepButtonVisible = error.SecondFailedAttemptNextStepButtonVisible;
                    error.NextStepText = error.SecondFailedAttemptNextStepText;
                    error.AlterNativeNextStepButtonVisible = error.SecondFailedAttemptAlterNativeNextStepButtonVisible;
                    error.AlterNativeNextStepText = error.SecondFailedAttemptAlterNativeNextStepText;
                    Error = error;//set second failed content
                }
            }
            #endregion


            #region Set Content Based on Platform
            // This step runs after the attempt step, so a platform-dependent error overwrites
            // Content, including second-attempt content. Unrecognised platforms get the iOS text.
            if (Error.PlateformDependentMessage)
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        Error.Content = Error.ContentIOS;
                        break;
                    case Device.Android:
                        Error.Content = Error.ContentAndroid;
                        break;
                    case Device.UWP:
                        Error.Content = Error.ContentWindows;
                        break;
                    default:
                        Error.Content = Error.ContentIOS;
                        break;
                }
            }
            #endregion

            DisplayProgress = false;
            // The overlay flag and navigation trigger are set on the main thread; ErrorMsgPopup is
            // set on the calling thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                ShowOverlay = true;
                DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
            });
            ErrorMsgPopup = true;

            string logURL = string.Empty;

            // Both logs start with empty data, so sources that fill neither slot pass empty
            // strings to the log call.
            ScrappedPage viaLog = new ScrappedPage(), uwvLog = new ScrappedPage();
            viaLog.data = "";
            uwvLog.data = "";
            var datafileList = new List<Data>();

            // The interpret message is logged only when the response itself reports an error.
            if (InterpretResponse != null && InterpretResponse.HasError)
            {
                logURL = InterPretMessage;
            }

            // The branches are tested in order, so a name containing both "VIA" and "UWV" fills
            // only the via slot. The MOH check is case-sensitive, while the DUO check upper-cases
            // the name first.
            if (CurrentDataSource.DataSource.Contains("VIA") || CurrentDataSource.DataSource.Contains("UPO"))
            {
                viaLog = DownloadData;
            }
            else if (CurrentDataSource.DataSource.Contains("UWV"))
            {
                uwvLog = DownloadData;
            }
            else if (CurrentDataSource.DataSource.Contains("MOH") || CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.DUO.ToString()))
            {
                foreach (var item in DataModels.Instance.ScrappedPages)
                {
                    // Each scraped page becomes one html entry, with its URL kept as a "url"
                    // metadata pair.
                    datafileList.Add(new Data { data = item.data, type = "html", metadata = new List<MetaKeyValue> { new MetaKeyValue(){key = "url", value = item.url} } });
                }
            }

            string jsonContent = string.Empty;
            // The application input is serialized only when the whole chain exists; otherwise an
            // empty string is logged.
            if (CurrentDataSource != null && CurrentDataSource.ClientContext != null && CurrentDataSource.ClientContext.Input != null && CurrentDataSource.ClientContext.Input.Application != null)
            {
                jsonContent = JsonConvert.SerializeObject(CurrentDataSource.ClientContext.Input.Application, new RequestStringEnumConverter());
            }

            string ErrorContentLogData = JsonConvert.SerializeObject(new
            {
                ErrorMessage = Error.Title + " " + Error.Content,
                ErrorKey = "Err_InterpretDataSource_Response_HasError",
                Datasource = ScrapingLogic.datasource,
                ResponseInIOS = logURL
            });

            // The log call is awaited, so it completes after the popup has already been requested.
            if(DataModels.Instance.QRCode.LogFailedDataSource)
            {
                await apiCallServ.SaveErrorLogForMobileApp(DataModels.Instance.TokenModel.AccessToken, ScrapingLogic.datasource, DataModels.Instance.ErrorType.ToString(), ErrorContentLogData,
                                                            "API-InterpretDataSource", "", viaLog.data, jsonContent, uwvLog.data, JsonConvert.SerializeObject(datafileList));
            }
        }
        #endregion
    }
}
