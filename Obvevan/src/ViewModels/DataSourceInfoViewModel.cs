/*
 * Drives the data-source collection screen: it recovers from the error popup, builds a person's
 * list of sources from the session config, restyles the finished and current source rows, and
 * posts downloaded data for interpretation. Shared state lives in DataModels.Instance (ErrorType,
 * CrawlPathLogs, ScrappedPerson, TriggerNavigationEvent), and the view is driven through bound
 * flags and TriggerNavigationEvent strings, some set on the main thread.
 * ConfigureObvevanSessionData builds the person, then calls SetCurrentDataSourceDetail, then
 * starts scraping. InterpretDataSourceAsync posts DownloadData, splits the reply, and ends in
 * InterpretSuccess or InterpretFailed. OnErrorBtnClick consumes the stored ErrorType and either
 * retries one of these steps, shows a popup, resets the session or skips the source.
 */
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;
using Obvevan.Model;
using Obvevan.Interfaces;
using System.Net.Http;
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using Obvevan.Enums;
using Obvevan.Exceptions;
using Obvevan.Constants;
using Obvevan.Model.SessionJson;
using System.Collections.ObjectModel;
using Prism.Ioc;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Obvevan.Localization;
using Newtonsoft.Json;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Pensioen;

namespace Obvevan.ViewModels
{
	public partial class DataSourceInfoViewModel : BaseViewModel
	{
		/// <summary>
		/// CanNavigateErrorBtn is cleared at the start and set again only after every branch,
		/// including the awaited ones, has finished.
		/// </summary>
		private async void OnErrorBtnClick()
		{
			CanNavigateErrorBtn = false;

			// When no error is stored, the handler only toggles CanNavigateErrorBtn.
			if (DataModels.Instance.ErrorType != null)
			{
				ShowWebView = false;
				Device.BeginInvokeOnMainThread(() =>
				{
					DataModels.Instance.TriggerNavigationEvent = "ShowNavigationBar";
				});
				// The stored error is copied and then cleared before any retry, so an error raised
				// during the retry is stored fresh and is not confused with this one.
				ErrorType errorType = (ErrorType)DataModels.Instance.ErrorType;
				DataModels.Instance.ErrorType = null;
				ImagePath = Constant.ADDRESS_BAR_SUCCESS_IMAGE;
				ErrorMsgPopup = false;
				DisplayErrorWithLinkPopUp = false;

				// Overlay and progress are shown first; most branches below hide them again when
				// they start no further work.
				Device.BeginInvokeOnMainThread(() =>
				{
					ShowOverlay = true;
					DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";

				});
				DisplayProgress = true;

				// These two types post the same DownloadData for interpretation again.
				if (errorType == ErrorType.WebServiceFailed || errorType == ErrorType.CertificatePublicKeyInValid)
				{
					await InterpretDataSourceAsync();
				}
				else if (errorType == ErrorType.FileDownload)
				{
					// A failed file download re-runs scraping on the lower-cased current web view
					// address.
					ExecuteScrappingLogic = true;
					ExecuteScrapping(WebViewURISource.ToLower());
				}
				else if (errorType == ErrorType.ViaWithNoData &&
						 CurrentScrappedPerson.ScrappingOption == ScrappingOption.Client &&
						 !DataModels.Instance.QRCode.DisablePartner)
				{
					// Applies only to a client run that returned no data while partners are
					// allowed: the source loses its current and future marks, then a null
					// SaveCredential leads to the credential popup and any other value to the
					// restart popup.
					CurrentDataSource.IsCurrentDataSource = false;
					CurrentDataSource.IsFutureDataSource = false;

					DisplayProgress = false;
					if (CurrentScrappedPerson.Credential.SaveCredential == null)
					{
						ShowDisplayCredentialPopUp();
					}
					else
					{
						ShowRestartDataSourceErrorPopup();
					}
				}
				else if (errorType == ErrorType.CrawlLogicLoadURL)
				{
					// The newest crawl path log loses its last URL before navigation is
					// retriggered; for example URLs [a, b, c] become [a, b]. The counter is
					// incremented, so each retry gives it a new value.
					if (DataModels.Instance.CrawlPathLogs.Count > 0)
					{
						var crawlPathLog =
							DataModels.Instance.CrawlPathLogs[DataModels.Instance.CrawlPathLogs.Count - 1];
						if (crawlPathLog != null)
							if (crawlPathLog.CrawlUrls != null)
								if (crawlPathLog.CrawlUrls.Any())
								{
									crawlPathLog.CrawlUrls.Remove(crawlPathLog.CrawlUrls.LastOrDefault());
								}
					}

					ExecuteScrappingLogic = true;
					TriggerWebviewUrlNavigation += 1;
				}
				else if (errorType == ErrorType.CrawlPathMismatch)
				{
					// The web view is sent to the site's logout URL only when one is configured;
					// otherwise overlay and progress stay shown.
					if (ScrapingLogic != null && ScrapingLogic.crawlPath != null)
					{
						if (!string.IsNullOrEmpty(ScrapingLogic.crawlLogic.logoutURL))
						{
							WebViewURISource = ScrapingLogic.crawlLogic.logoutURL;
							TriggerWebviewUrlNavigation += 1;
						}
					}
				}
				else if (errorType == ErrorType.NetworkConnectionLostInInterPrert ||
						 errorType == ErrorType.RequestTimeOutInInterPrert ||
						 errorType == ErrorType.DigidAppLogin||errorType == ErrorType.UserActionRequiredInMOH)
				{
					// For these two types the navigation counter is set to -1 instead of being
					// incremented.
					if(errorType == ErrorType.DigidAppLogin|| errorType == ErrorType.UserActionRequiredInMOH)
					{
						TriggerWebviewUrlNavigation = -1;
					}

					DisplayProgress = false;

					Device.BeginInvokeOnMainThread(() =>
					{
						ShowOverlay = false;
						DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
					});
					// Unlike the CrawlLogicLoadURL branch, this removes the whole newest crawl
					// path log entry, not just its last URL.
					if (DataModels.Instance.CrawlPathLogs != null && DataModels.Instance.CrawlPathLogs.Any())
					{
						DataModels.Instance?.CrawlPathLogs.RemoveAt(DataModels.Instance.CrawlPathLogs.Count - 1);
					}
				}
				else if (errorType == ErrorType.LoginwithSMSerror)
				{
					TriggerWebviewUrlNavigation += 1;
				}
				else if (errorType == ErrorType.CrawlDomainError ||
						 errorType == ErrorType.DigidLoginSessionExpired ||
						 errorType == ErrorType.CrawlLogicJavascriptExecution ||
						 errorType == ErrorType.MohBusyGettingData ||
						 errorType == ErrorType.CrawlPathInvalid)
				{
					DisplayProgress = false;

					Device.BeginInvokeOnMainThread(() =>
					{
						ShowOverlay = false;
						DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
					});
				}
				else if (errorType == ErrorType.MergeNotPossible &&
						 !CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()))
				{
					DisplayProgress = false;

					Device.BeginInvokeOnMainThread(() =>
					{
						ShowOverlay = false;
						DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
					});
					// After hiding the overlay, a client run with no unscrapped sources left and
					// partners allowed shows the overlay again and offers a restart.
					if (CurrentScrappedPerson.ScrappedDataSourceList.Where(x => !x.IsScrapped).Count() == 0 &&
						CurrentScrappedPerson.ScrappingOption == ScrappingOption.Client &&
						!DataModels.Instance.QRCode.DisablePartner)
					{
						Device.BeginInvokeOnMainThread(() =>
						{
							ShowOverlay = true;
							DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
						});
						ShowRestartDataSourceErrorPopup();
					}
				}
				else if (errorType == ErrorType.WrongUserNamePasswordSessionExpired ||
						 errorType == ErrorType.WrongSMSSessionExpired ||
						 errorType == ErrorType.IntegrityVerificationFailed)
				{
					// These errors clear all shared data and then send the "Collection" message
					// with "MainPage" as its argument.
					DataModels.Instance.Clear();

					MessagingCenter.Send<string, string>("ViewModel", "Collection", "MainPage");
				}
				else
				{
					// While InterPretDataSourceAttempts is 0 or 1, these five types restart the
					// Lormenix process. From 2 attempts on, LormenixExpiredIdAllowed continues as
					// a success, and the other four reach the final else and skip the source.
					var errorTypeList = new List<ErrorType>();
					errorTypeList.Add(ErrorType.LormenixProcessingFailed);
					errorTypeList.Add(ErrorType.LormenixTokenNotCreated);
					errorTypeList.Add(ErrorType.LormenixExpiredIdNotAllowed);
					errorTypeList.Add(ErrorType.LormenixExpiredIdAllowed);
					errorTypeList.Add(ErrorType.MergeNotPossible);

					if (errorTypeList.Contains(errorType) && InterPretDataSourceAttempts < 2)
					{
						DisplayProgress = false;

						Device.BeginInvokeOnMainThread(() =>
						{
							ShowOverlay = false;
							DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
						});
						StartLormenixProcess = true;
					}
					else if (errorType == ErrorType.LormenixExpiredIdAllowed &&
							 InterPretDataSourceAttempts >= 2)
					{
						DisplayProgress = false;

						Device.BeginInvokeOnMainThread(() =>
						{
							ShowOverlay = false;
							DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
						});

						await InterpretSuccess(true);
					}
					else if (errorType == ErrorType.LinkNotSupported)
					{
						DisplayProgress = false;
						// LinkNotSupported brings the web view back and hides both the overlay and
						// the navigation bar.
						ShowWebView = true;
						Device.BeginInvokeOnMainThread(() =>
						{
							ShowOverlay = false;
							DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
							DataModels.Instance.TriggerNavigationEvent = "HideNavigationBar";
						});
					}
					else if (errorType == ErrorType.RetryThreeTimeError)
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
						// Any error type not matched above skips the current data source.
						DisplayProgress = false;
						SkipDataSource();
					}
				}
			}

			CanNavigateErrorBtn = true;
		}

		/// <summary>
		/// Builds a new client or partner ScrappedPerson with one ScrappedDataSource per configured
		/// site, in config order, appends it to the shared list and makes it current.
		/// UpoScrapedPerson is reset even when the config is missing and the method returns early.
		/// </summary>
		public async Task ConfigureObvevanSessionData(bool isClient = true)
		{
			var scrappingOption = isClient ? ScrappingOption.Client : ScrappingOption.Partner;
			var scrappedPersonObj = new ScrappedPerson(scrappingOption);
			DataModels.Instance.UpoScrapedPerson = new List<UpoScrapedPerson>() { new UpoScrapedPerson() };
			var obvevanSessionConfig = DataModels.Instance.ObvevanSessionConfig;
			if (obvevanSessionConfig == null)
				return;

			if (scrappingOption == ScrappingOption.Client)
			{
				PageTitle = obvevanSessionConfig.providerConfig.screens.collectScreen.title;
				PageText = obvevanSessionConfig.providerConfig.screens.collectScreen.subTitle;
			}
			else
			{
				PageTitle = obvevanSessionConfig.providerConfig.screens.collectScreen.partnerTitle;
				PageText = obvevanSessionConfig.providerConfig.screens.collectScreen.partnerSubTitle;
			}

			foreach (ScrapingLogic scrapingLogic in obvevanSessionConfig.sites)
			{
				ScrappedDataSource scrappedDataSourceObj = new ScrappedDataSource(scrapingLogic);
				scrappedPersonObj.ScrappedDataSourceList.Add(scrappedDataSourceObj);
			}

			DataModels.Instance.ScrappedPerson.Add(scrappedPersonObj);
			CurrentScrappedPerson = scrappedPersonObj;

			var prevDataSource = CurrentDataSource;
			// The current source is the first one whose availability is not "0". ClientContext and
			// MinimizedResult are copied over from the previous current source only when it had a
			// ClientContext.
			CurrentDataSource = scrappedPersonObj.ScrappedDataSourceList.FirstOrDefault(x =>
				x.availability != "0");
			if (
				 (prevDataSource != null &&
				 prevDataSource.ClientContext != null))
			{
				CurrentDataSource.ClientContext = prevDataSource.ClientContext;
				CurrentDataSource.MinimizedResult = prevDataSource.MinimizedResult;
			}

			// The rows are restyled before ScrapingLogic is looked up by datasource name. The
			// scraping command is given the first source in the list, which is not
			// CurrentDataSource when that first source has availability "0".
			await SetCurrentDataSourceDetail(true);
			ScrapingLogic = obvevanSessionConfig.sites.FirstOrDefault(x =>
				x.datasource == CurrentDataSource.DataSource);
			ExecuteScrapingButtonClickCommand(
				scrappedPersonObj.ScrappedDataSourceList
					.FirstOrDefault());
		}

		public async Task SetCurrentDataSourceDetail(bool isScrapped = true)
		{
			// The index points at PrevCompletedDataSource when one is set, and at
			// CurrentDataSource otherwise. The first-row delay further down tests this same index.
			int currentDatSourceIndex = PrevCompletedDataSource == null
				? CurrentScrappedPerson.ScrappedDataSourceList.IndexOf(CurrentDataSource)
				: CurrentScrappedPerson.ScrappedDataSourceList.IndexOf(PrevCompletedDataSource);

			// The finished row is restyled only when a previous completed source exists in the
			// list and isScrapped is true. For example, with the previous source at index 1, after
			// a one-second wait its title loses the AppResources.Inloggen text and turns grey.
			if (currentDatSourceIndex >= 0 & isScrapped && PrevCompletedDataSource != null)
			{
				await Task.Delay(1000);
				CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Title =
					CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Title.Replace(AppResources.Inloggen, "");
				CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex]
					.TitleTextColor = "#8A8A8A";
				// An available finished source gets the completion image, the success subtitle, a
				// shadow and a platform elevation of 0.7 on iOS or 5 elsewhere. An unavailable one
				// is shown flat, with no status image.
				if (CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].availability != "0")
				{
					CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex]
						.StatusImage =
						"datasource_complete.png";
					CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex]
						.SubTitle =
						AppResources.DataSourceProccessSuccess;
					if (Device.RuntimePlatform == "iOS")
					{
						CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Elevation = 0.7f;
					}
					else
					{
						CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Elevation = 5;
					}

					CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex]
						.HasShadow = true;
					CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex]
						.SubTitleTextStyle =
						(Style)Application.Current.Resources["DataSourceSubTitle"];
				}
				else
				{
					CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex]
						.StatusImage =
						null;
					CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex]
						.HasShadow = false;
					CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex].Elevation = 0f;
					CurrentScrappedPerson.ScrappedDataSourceList[currentDatSourceIndex]
						.BackgroundColor =
						"#FFFFFF";
				}
			}

			CurrentDataSource.TitleTextColor = "#1B404D";
			CurrentDataSource.IsCurrentDataSource = true;
			CurrentDataSource.IsFutureDataSource = false;
			if (CurrentDataSource.availability != "0")
			{
				// Only the first row waits one extra second, and only once, because BoxSetted
				// stays true afterwards.
				if (currentDatSourceIndex == 0 && !BoxSetted)
				{
					BoxSetted = true;
					await Task.Delay(1000);
				}
				CurrentDataSource.StatusImage = "right_arrow_datasource_detail.png";
				// Elevation is 1 on iOS. Elsewhere it is 17 for the last row of a list with more
				// than one row, and 15 otherwise.
				if (Device.RuntimePlatform == "iOS")
				{
					CurrentDataSource.Elevation = 1f;
				}
				else if (CurrentScrappedPerson.ScrappedDataSourceList.Count() > 1 && 
					CurrentScrappedPerson.ScrappedDataSourceList.IndexOf(CurrentDataSource) == 
					(CurrentScrappedPerson.ScrappedDataSourceList.Count() - 1))
				{
					CurrentDataSource.Elevation = 17;
				}
				else
				{
					CurrentDataSource.Elevation = 15;
				}
				CurrentDataSource.HasShadow = true;
				CurrentDataSource.BackgroundColor = "#FFFFFF";
				// The "_Next" part is stripped from the current row's image name.
				CurrentDataSource.Image = CurrentDataSource.Image.Replace("_Next", "");
				CurrentDataSource.SubTitleTextStyle =
					(Style)Application.Current.Resources["DataSourceSubTitle"];
			}
			else
			{
				CurrentDataSource.StatusImage = null;
				CurrentDataSource.HasShadow = false;
				CurrentDataSource.Elevation = 0;
				CurrentDataSource.BackgroundColor = "#FFFFFF";
			}
		}

		/// <summary>
		/// With a logout URL configured, IsLogOutUrl is set and the web view navigates there.
		/// Without one, interpretation starts at once.
		/// </summary>
		private async void LogOutUser()
		{
			if (!string.IsNullOrEmpty(ScrapingLogic.crawlLogic.logoutURL))
			{
				IsLogOutUrl = true;
				WebViewURISource = ScrapingLogic.crawlLogic.logoutURL;
				TriggerWebviewUrlNavigation += 1;
			}
			else
			{
				await InterpretDataSourceAsync();
			}
		}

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
				// A reply whose message contains this socket-abort text is posted once more with
				// the same data, and only the second reply is used.
				if (InterpretResponse != null && InterpretResponse.ResultMessage != null &&
					InterpretResponse.ResultMessage.Contains("Software caused connection abort"))
				{
					// A response whose message carries this socket-abort text is posted once more
					// with the same DownloadData, and that second response is handled below.
					InterpretResponse = await PostInterpretDataSource(DownloadData);
				}

				// In a reply carrying the "##@@##" separator, the part before it becomes
				// InterPretMessage. The part after it becomes MinimizedResult only when the QR
				// code has an OdmSetName. For example "Expired##@@##abc" gives the message
				// "Expired" and MinimizedResult "abc".
				if (InterpretResponse != null &&
					InterpretResponse.ResultMessage != null &&
					InterpretResponse.ResultMessage.Contains("##@@##"))
				{
					var splitResult = InterpretResponse.ResultMessage?.Split(new string[] { "##@@##" }, StringSplitOptions.None);
					if (splitResult != null && splitResult.Length > 0 &&
						!String.IsNullOrWhiteSpace(splitResult[0]))
					{
						InterPretMessage = Convert.ToString(splitResult[0]);
					}
					else
					{
						InterPretMessage = String.Empty;
					}
					if (!String.IsNullOrWhiteSpace(DataModels.Instance.QRCode.OdmSetName) &&
						splitResult.Length > 1 &&
						!String.IsNullOrWhiteSpace(splitResult[1]))
					{
						MinimizedResult = splitResult[1];
					}
					else
					{
						MinimizedResult = null;
					}


				}
				else if (InterpretResponse != null &&
						 !InterpretResponse.HasError)
				{
					MinimizedResult = InterpretResponse.ResultMessage;
					InterPretMessage = String.Empty;
				}
				else
				{
					// On an error or a null reply, MinimizedResult is dropped, and
					// InterPretMessage takes the reply's message or stays empty.
					MinimizedResult = null;
					if (InterpretResponse != null)
					{
						InterPretMessage = Convert.ToString(InterpretResponse.ResultMessage);
					}
					else
					{
						InterPretMessage = String.Empty;
					}
				}

				// Success needs an error-free reply, a stored ErrorType other than
				// CertificatePublicKeyInValid, and a message without the Lormenix expired-document
				// text. The result is handed as a string to ParseOdmObject before InterpretSuccess
				// runs.
				if (InterpretResponse != null &&
					!InterpretResponse.HasError &&
					DataModels.Instance.ErrorType != ErrorType.CertificatePublicKeyInValid &&
					!InterPretMessage.Contains(Constant.Lormenix_Document_Id_Expired)
					)
				{
					var result = InterpretResponse.Result.ToString();

					_obvevanToNativeCallback.ParseOdmObject(result);

					await InterpretSuccess(true);
				}
				else
				{
					await InterpretFailed();
				}
			}
			catch (ObvevanException exception)
			{
				// Any ObvevanException is shown with an "Internet Connection" title, whatever its
				// cause. It is logged only when the QR code asks for failed sources to be logged.
				Device.BeginInvokeOnMainThread(async () =>
				{
					await dispMsgServ.DisplayMsg("Internet Connection", exception.ExceptionMessage, "OK");
				});
				// The error log records the data source and the stored ErrorType under
				// "API-InterpretDataSource"; the remaining fields are empty.
				if (DataModels.Instance.QRCode.LogFailedDataSource)
				{
					await apiCallServ.SaveErrorLogForMobileApp(
						DataModels.Instance.TokenModel.AccessToken,
						ScrapingLogic.datasource,
						DataModels.Instance.ErrorType.ToString(),
						"",
						 "API-InterpretDataSource",
						"",
						 "",
						 "",
						 "",
						 "");
				}
			}
		}
	}
}
