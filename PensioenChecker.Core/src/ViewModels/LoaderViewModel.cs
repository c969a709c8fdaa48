/*
 * Runs a timed, three-step loading screen. The list starts with one processing row. Each stage
 * marks its row done, asks the view to reload that row, raises Progress and passes the next step's
 * row to ItemsRetrieved. Initialize sets Progress to 25 and starts SimulateLoading without
 * awaiting it, so the stages arrive on a timer of about 6, 12 and 18 seconds. Each later stage
 * first calls the earlier one while Items has too few rows, which lets CompleteStages finish every
 * stage at once. The last stage sets LoadingComplete, and the abort command navigates back to
 * onboarding.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels
{
    public class LoaderViewModel : BaseListViewModel
    {
        #region Strings
        /// <summary>
        /// Each step has a text ending in an ellipsis and one without, and both go to
        /// ProcessingResource together.
        /// </summary>
        private readonly string _preLoadingOne = "Verbinden met Mijnpensioenoverzicht.nl...";
        private readonly string _postLoadingOne = "Verbinden met Mijnpensioenoverzicht.nl";
        private readonly string _preLoadingTwo = "Informatie ophalen...";
        private readonly string _postLoadingTwo = "Informatie ophalen";
        private readonly string _preLoadingThree = "Informatie in de Pensioenchecker gebruiken...";
        private readonly string _postLoadingThree = "Informatie in de Pensioenchecker gebruiken";

        public string BtnCancelText { get; set; } = "Ophalen afbreken";
        public string TitleText { get; set; } = "Gegevens ophalen...";
        #endregion

        private int _progress;
        private bool _loadingComplete;
        private bool _stopButtonEnabled = true;

        #region Progress Bar
        /// <summary>
        /// Clamps into 0–100, so 120 is stored as 100 and -5 as 0. The change event is raised even
        /// when the value is unchanged.
        /// </summary>
        public int Progress
        {
            get => _progress;
            set
            {
                if (value < 0)
                    _progress = 0;
                else if (value > 100)
                    _progress = 100;
                else
                    _progress = value;

                RaisePropertyChanged(() => Progress);
            }
        }

        public bool LoadingComplete
        {
            get => _loadingComplete;
            set
            {
                _loadingComplete = value;
                RaisePropertyChanged(() => LoadingComplete);
            }
        }

        public bool StopButtonEnabled
        {
            get => _stopButtonEnabled;
            set
            {
                _stopButtonEnabled = value;
                RaisePropertyChanged(() => StopButtonEnabled);
            }
        }

        /// <summary>
        /// SimulateLoading is async void and is not awaited, so base.Initialize runs at once while
        /// the stages continue in the background.
        /// </summary>
        public override Task Initialize()
        {
            Progress = 25;
            SimulateLoading();
            return base.Initialize();
        }

        /// <summary>
        /// Progress goes from 25 to 50, 75 and 100 as the stages complete. The total is about 18
        /// seconds plus the 500 ms pause at the end.
        /// </summary>
        public async void SimulateLoading()
        {
            // Simulate the time required to fetch data, and trigger completions at the appropriate times
            await Task.Delay(6000);
            await OnLoadingFirstComplete();
            await Task.Delay(6000);
            await OnLoadingSecondComplete();
            await Task.Delay(6000);
            await OnLoadingThirdComplete();
        }
        #endregion

        /// <summary>
        /// Every row uses the same cell type, whatever its section or row.
        /// </summary>
        public override CellViewType GetRowViewType(int section, int row)
        {
            return CellViewType.ProcessingWithDescription;
        }

        /// <summary>
        /// Only the first step's row exists at first. Rows two and three are added by the stage
        /// methods.
        /// </summary>
        protected override Task<List<IResource>> RetrieveItems()
        {
            var items = new List<IResource>();

            items.Add(new ProcessingResource(_preLoadingOne, _postLoadingOne));

            return Task.FromResult(items);
        }

        /// <summary>
        /// Nothing happens if row 0 is not a ProcessingResource. Otherwise the reload of row 0 and
        /// IsLoadingMore are set before the second row is handed to ItemsRetrieved.
        /// </summary>
        private async Task OnLoadingFirstComplete()
        {
            var item = Items[0];
            if (item is ProcessingResource processingResource)
            {
                Progress = 50;
                processingResource.Done = true;
                OnListUpdate = new ListUpdate(ListUpdateType.Changed) {RowToReload = 0};
                IsLoadingMore = true;
                await ItemsRetrieved(new List<IResource>
                {
                    new ProcessingResource(_preLoadingTwo, _postLoadingTwo)
                });
            }
        }

        /// <summary>
        /// If this runs before row 1 exists, for example through CompleteStages, the loop runs the
        /// first stage until Items reaches two rows.
        /// </summary>
        private async Task OnLoadingSecondComplete()
        {
            // make sure the previous call to OnLoadingFirstComplete finished
            while (Items.Count < 2)
            {
                await OnLoadingFirstComplete();
            }

            var item = Items[1];
            if (item is ProcessingResource processingResource)
            {
                Progress = 75;
                processingResource.Done = true;
                OnListUpdate = new ListUpdate(ListUpdateType.Changed) {RowToReload = 1};
                IsLoadingMore = true;
                await ItemsRetrieved(new List<IResource>
                {
                    new ProcessingResource(_preLoadingThree, _postLoadingThree)
                });
            }
        }

        /// <summary>
        /// This is the final stage: it adds no further row, sets LoadingComplete and holds for 500
        /// ms.
        /// </summary>
        private async Task OnLoadingThirdComplete()
        {
            // make sure the previous call to OnLoadingSecondComplete finished
            while (Items.Count < 3)
            {
                await OnLoadingSecondComplete();
            }

            var item = Items[2];
            if (item is ProcessingResource processingResource)
            {
                Progress = 100;
                processingResource.Done = true;
                OnListUpdate = new ListUpdate(ListUpdateType.Changed) {RowToReload = 2};
                LoadingComplete = true;
                await Task.Delay(500); // show the last step icon a little bit before continuing
            }
        }

        #region Navigation
        /// <summary>
        /// Stores user_authenticated as true before starting navigation to MainViewModel. The
        /// navigation is not awaited.
        /// </summary>
        public void GoToDataPrivacyView()
        {
            AppUserPreferences.Save("user_authenticated", true);
            MvxNavigationService.Navigate<MainViewModel>();
        }
        #endregion

        #region Aborting
        public object OnAbort { get; }

        /// <summary>
        /// A new command is built on each read. OnAbort has no setter and stays null, so raising it
        /// only notifies bound views. Navigation and close are started in that order without being
        /// awaited.
        /// </summary>
        public ICommand AbortCommand => new MvxCommand(() =>
        {
            RaisePropertyChanged(() => OnAbort);
            MvxNavigationService.Navigate<Onboarding.OnboardingViewModel>();
            MvxNavigationService.Close(this);
        });

        public async Task MoveToStage(int stage)
        {
        }

        /// <summary>
        /// The third stage pulls in any earlier stage whose row does not exist yet.
        /// </summary>
        public async Task CompleteStages()
        {
            await OnLoadingThirdComplete();
        }

        /// <summary>
        /// Contains no await, so it completes synchronously.
        /// </summary>
        public async Task DisableStopFetchingButton()
        {
            StopButtonEnabled = false;
        }

        #endregion
    }
}
