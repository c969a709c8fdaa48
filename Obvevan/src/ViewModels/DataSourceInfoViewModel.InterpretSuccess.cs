using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Obvevan.Pensioen;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
	public partial class DataSourceInfoViewModel : BaseViewModel
	{
		/// <summary>
		/// Records one source as done, hands its client context to the next unscrapped source,
		/// picks the next screen or prompt and notifies the host only when the response has no
		/// error. InterpretResponse must be non-null here.
		/// </summary>
		private async Task InterpretSuccess(bool processExpiredDocument = true)
		{
			StartLormenixProcess = false;
			isInterpretTriggered = false;
			InterPretDataSourceAttempts = 0;

			//set clientcontext, scrapping status, and Is Scrapped flag which will be use to save the information till the time of current session
			CurrentDataSource.ClientContext = InterpretResponse.Result;
			CurrentDataSource.MinimizedResult = MinimizedResult;
			CurrentDataSource.ScrappingStatus = ScrappingStatus.Done;
			CurrentDataSource.IsScrapped = true;
			ExecuteScrappingLogic = false;

			#region Actual Logic to display next datasource to scrap
			CurrentDataSource.IsCurrentDataSource = false;
			CurrentDataSource.IsFutureDataSource = false;
			CurrentDataSource.StatusImage = null;

			//check whether datasource exist currently for scrapping
			if (DataModels.Instance.ObvevanSessionConfig != null && DataModels.Instance.ObvevanSessionConfig.sites != null && DataModels.Instance.ObvevanSessionConfig.sites.Count > 0)
			{
				//picking next datasource to scrap
				ScrappedDataSource nextDataSourceToScrap = CurrentScrappedPerson.ScrappedDataSourceList.Where(x => x.IsScrapped == false && x.IsSkippedUnAvailableDataSource == false).FirstOrDefault();
				// In two-person mode, a person with no source left still takes this branch, so the
				// accordion title and text are shown instead of ending the session.
				if (nextDataSourceToScrap != null || (nextDataSourceToScrap == null && CurrentScrappedPerson.ScrappingOption == ScrappingOption.ClientAndPartner))
				{
					if (nextDataSourceToScrap != null)
					{
						//set the data of present currentdatasource which will be used to display accordion data for person
						PrevCompletedDataSource = CurrentDataSource;

						//Next datasource will be containing the clientcontext value and
						nextDataSourceToScrap.ClientContext = CurrentDataSource.ClientContext;
						// The same context and result objects are now held by both the finished
						// and the next source until the older one is cleared below.
						nextDataSourceToScrap.MinimizedResult = CurrentDataSource.MinimizedResult;

						//CurrentDataSource is defined here which is used to display datasource name in screen
						CurrentDataSource = nextDataSourceToScrap;

						ScrapingLogic nextScrapingLogic = DataModels.Instance.ObvevanSessionConfig.sites.Where(x => x.datasource == nextDataSourceToScrap.DataSource).FirstOrDefault();


						//execute code only when credentials are saved OR
						//Id data source is being processed because id data source credentials doesn't need to be saved
						if (CurrentScrappedPerson.Credential.SaveCredential != null || CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()))
						{
							DisplayProgress = false;
							// The overlay flag and navigation event are set on the UI thread, so
							// they may change after SetCurrentDataSourceDetail has started.
							Device.BeginInvokeOnMainThread(() =>
							{
								ShowOverlay = false;
								DataModels.Instance.TriggerNavigationEvent = "HideOverlay";
							});
							await SetCurrentDataSourceDetail(true);
						}

						//Set ScrapingLogic for current Datasource
						ScrapingLogic = nextScrapingLogic;
					}
					else
					{
						PageTitle = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.title;
						PageText = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.subTitle;
					}
					DisplayPopupAfterInterpret(true);
				}
				else
				{
					DisplayPopupAfterInterpret(true);

					//Trigger Accordian,device back button when all data source is scrapped
					DataModels.Instance.AllDataSourceScrapped = true;
					// This check reads the flag set on the line above, so the title and text below
					// are not assigned here.
					if (DataModels.Instance.AllDataSourceScrapped == false)
					{
						PageTitle = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.title;
						PageText = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.accordionScreen.subTitle;
					}
				}
			}

			//clear last datasource clientcontext and minimum result
			List<ScrappedDataSource> scrappedDataSource = CurrentScrappedPerson.ScrappedDataSourceList.Where(x => x.ScrappingStatus == ScrappingStatus.Done).ToList();
			if (scrappedDataSource != null && scrappedDataSource.Count > 1)
			{
				// With two or more done sources, only the one before the latest loses its context
				// and result; the latest keeps them, since the next source was just given the same
				// values.
				scrappedDataSource[scrappedDataSource.Count - 2].ClientContext = null;
				scrappedDataSource[scrappedDataSource.Count - 2].MinimizedResult = null;
			}
			else
			{
				if (DataModels.Instance.ScrappedPerson.Count() > 1)
				{
					// When this person has at most one done source, the buffers cleared are those
					// of the last done source of the previous person in the list, if there is one.
					scrappedDataSource = DataModels.Instance.ScrappedPerson[DataModels.Instance.ScrappedPerson.Count() - 2].ScrappedDataSourceList.Where(x => x.ScrappingStatus == ScrappingStatus.Done).ToList();
					if (scrappedDataSource != null && scrappedDataSource.Count > 0)
					{
						scrappedDataSource[scrappedDataSource.Count - 1].ClientContext = null;
						scrappedDataSource[scrappedDataSource.Count - 1].MinimizedResult = null;
					}
				}
			}


			#endregion End

			// While the credential popup is open the next step waits for the choice.
			if (!DisplayCredentialPopUp)
			{
				StartNextDataSourceOrDisplayResult();
			}

			//call ScrappingCompleted method in case datasource got scrapped successfully
			if (!InterpretResponse.HasError)
			{
				#region Interpret succes code
				#region Clear Object 
				ClearObject();
				#endregion

				// The host is told that scrapping completed unless every source is scrapped and
				// the credential prompt is showing.
				if (DataModels.Instance.AllDataSourceScrapped == false || DisplayCredentialPopUp == false)
				{
					//call native function to indicate scrapping completed
					_obvevanToNativeCallback.ScrappingCompleted();
				}
				#endregion
			}
		}

		/// <summary>
		/// The credential prompt takes precedence and returns early; the restart prompt appears
		/// only for a partner-enabled two-person run in which all of this person's sources are
		/// scrapped.
		/// </summary>
		private void DisplayPopupAfterInterpret(bool dataSourceProcessed = false)
		{
			if (CurrentScrappedPerson.Credential.SaveCredential == null)
			{
				if (!CurrentDataSource.DataSource.ToUpper().Contains(ePersonDataType.ID.ToString().ToUpper()))
				{
					DisplayProgress = false;
					Device.BeginInvokeOnMainThread(() =>
					{
						ShowOverlay = true;
						DataModels.Instance.TriggerNavigationEvent = "ShowOverlay";
					});
					ShowDisplayCredentialPopUp();
					return;
				}
			}

			if (CurrentScrappedPerson.ScrappingOption == ScrappingOption.ClientAndPartner && !DataModels.Instance.QRCode.DisablePartner)
			{
				if (CurrentScrappedPerson.ScrappedDataSourceList.All(x => x.IsScrapped))
				{
					DisplayProgress = false;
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
		/// To clear object after interpret is successful
		/// </summary>
		private void ClearObject()
		{
			// New empty lists are assigned rather than clearing the old ones, so code still
			// holding the old lists keeps its contents.
			DataModels.Instance.ThirdPartyDetails = new List<ThirdPartyDetail>();
			DataModels.Instance.LinksInWebView = new List<string>();
			DataModels.Instance.CrawlPathLogs = new List<CrawlPathLog>();
			DataModels.Instance.ScrappedPages = new List<ScrappedPage>();
			DownloadData = new ScrappedPage();
			MinimizedResult = null;
		}
	}
}
