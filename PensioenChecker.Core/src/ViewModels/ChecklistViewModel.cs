/*
 * Shows a five-row checklist whose checked flags and badge count live in
 * ProcessScrappedDataService, and every property reads them from the service on each access.
 * Selecting a row marks it in the service, raises a signal property and navigates where needed. It
 * then reloads that row and rebuilds the whole list from the service. Several get-only object
 * properties never hold a value, so raising a change notification for them is the whole signal.
 * The order of rows built here must match the row numbers handled on selection.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using MvvmCross.Presenters.Hints;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;
using MvvmCross.Commands;
using System.Windows.Input;
using PensioenChecker.Core.ViewModels.Tabs;
using PensioenChecker.Core.ViewModels.Base;
using Xamarin.Forms;

namespace PensioenChecker.Core.ViewModels
{
	public class ChecklistViewModel : BaseListViewModel
	{
		/// <summary>
		/// Falls back to the fixed survey address whenever the service has no survey URL.
		/// </summary>
		public string DenkMetOnsMeeLink => ProcessScrappedDataService.SurveyURL != null ? ProcessScrappedDataService.SurveyURL : "https://survey.example/jfe/form/SURVEY_FORM_ID";

		public object DenkMetOnsMeeLinkClicked { get; }

		public string ShareLink = "https://www.retirement-app.example/";

		public object ShareLinkClicked { get; }

		public object VindJeDeAppNuttigClicked { get; }

		public object BlijfOpDeHoogteClicked { get; }

		public object EerderStoppenClicked { get; }

		public object PensioenBekijkenClicked { get; }

		public object GoToAppSettings { get; }

		public string ChecklistTitle { get; } = "Jouw checklist";

		public object ItemClicked { get; }

		public string ChecklistSubtitle
		{
			get => BadgeCount == 0 ? "Compleet" : "Maak het lijstje compleet";
		}

		public int BadgeCount
		{
			get => ProcessScrappedDataService.BadgeCount;
		}

		public float ProgressValue
		{
			// Each of the five items counts for a fifth, so a badge count of 2 gives (5 - 2) / 5 =
			// 0.6.
			get => (5f - ProcessScrappedDataService.BadgeCount) / 5f;
		}

		public string ProgressPercentage
		{
			// The int cast truncates after scaling to percent, so a badge count of 2 gives 60 and
			// the text "60%".
			get => (int)((5f - ProcessScrappedDataService.BadgeCount) / 5f * 100) + "%";
		}

		public override CellViewType GetRowViewType(int section, int row)
		{
			IResource item = GetRowItem(section, row);

			// Only checklist resources have a cell type, and any other item throws.
			switch (item)
			{
				case ChecklistResource _:
					return CellViewType.ChecklistCellView;

				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public void Close()
		{
			MvxNavigationService.Close(this);
		}

		protected override Task<List<IResource>> RetrieveItems()
		{
			// Reads indexes 0 to 4, so the service list needs at least five entries. Each position
			// becomes the row number the selection handler switches on.
			var itemsChecked = ProcessScrappedDataService.ChecklistItemsChecked;

			var resources = new List<IResource>
			{
				new ChecklistResource("Pensioen bekijken", itemsChecked[0]),
				new ChecklistResource("Eerder stoppen met werken?", itemsChecked[1]),
				new ChecklistResource(ThirdChecklistItem(), itemsChecked[2]),
				new ChecklistResource("Deel met een vriend(-in)", itemsChecked[3]),
				new ChecklistResource("Denk met ons mee", itemsChecked[4])
			};

			return Task.FromResult(resources);
		}

		public async Task OnChecklistItemSelectedAsync(int row)
		{
			switch (row)
			{
				case 0:
					ProcessScrappedDataService.SetItemChecked(row, true);
					RaisePropertyChanged(() => PensioenBekijkenClicked);
					MvxNavigationService.Close(this);
					break;
				case 1:
					ProcessScrappedDataService.SetItemChecked(row, true);
					RaisePropertyChanged(() => EerderStoppenClicked);
					MvxNavigationService.Close(this);
					// On iOS the tab is shown through a presentation change, and elsewhere by
					// navigating to it.
					if (Device.RuntimePlatform == "iOS")
					{
						MvxNavigationService.ChangePresentation(new MvxPagePresentationHint(typeof(EerderStoppenTabViewModel)));
					}
					else
					{
						MvxNavigationService.Navigate<EerderStoppenTabViewModel>();
					}
					break;
				case 2:
					if (Device.RuntimePlatform == "iOS")
					{
						// On iOS this row is not marked here. An already checked row raises the
						// settings signal, and an unchecked one opens the notifications dialog.
						if (ProcessScrappedDataService.ChecklistItemsChecked[2])
						{
							RaisePropertyChanged(() => GoToAppSettings);
						}
						else
						{
							RaisePropertyChanged(() => BlijfOpDeHoogteClicked);
							MvxNavigationService.Navigate<NotificationsDialogViewModel>();
						}
					}
					else
					{
						ProcessScrappedDataService.SetItemChecked(row, true);
						RaisePropertyChanged(() => VindJeDeAppNuttigClicked);
						MvxNavigationService.Navigate<FeedbackViewModel>();
					}
					break;
				case 3:
					ProcessScrappedDataService.SetItemChecked(row, true);
					RaisePropertyChanged(() => ShareLinkClicked);
					break;
				case 4:
					ProcessScrappedDataService.SetItemChecked(row, true);
					RaisePropertyChanged(() => DenkMetOnsMeeLinkClicked);
					break;
			}
			// Raised for every row, including numbers with no case, after any row-specific signal.
			RaisePropertyChanged(() => ItemClicked);

			// Set before the refresh, so the list update reloads only the selected row.
			OnListUpdate = new ListUpdate(ListUpdateType.Changed) { RowToReload = row };
			await RefreshAllAsync();

		}

		public async Task RefreshAllAsync()
		{
			// Builds the same five items as RetrieveItems, so both lists must change together to
			// keep labels and row numbers aligned.
			var itemsChecked = ProcessScrappedDataService.ChecklistItemsChecked;

			await ItemsRetrievedTableCell(new List<IResource>
			{
				new ChecklistResource("Pensioen bekijken", itemsChecked[0]),
				new ChecklistResource("Eerder stoppen met werken?", itemsChecked[1]),
				new ChecklistResource(ThirdChecklistItem(), itemsChecked[2]),
				new ChecklistResource("Deel met een vriend(-in)", itemsChecked[3]),
				new ChecklistResource("Denk met ons mee", itemsChecked[4])
			});
		}

		private string ThirdChecklistItem()
		{
			if (Device.RuntimePlatform == "iOS")
			{
				return "Blijf op de hoogte";
			}

			return "Vind je de app nuttig?";
		}

		public ICommand GoToEerderCommand
		{
			get => new MvxCommand(() =>
			{
				MvxNavigationService.Close(this);
				MvxNavigationService.Navigate<EerderStoppenTabViewModel>();
			});
		}

		public ICommand CloseCommand
		{
			get => new MvxCommand(() =>
			{
				MvxNavigationService.Close(this);
			});
		}
	}
}
