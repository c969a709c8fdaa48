/*
 * Shows the pension overview as a list holding one PensioenTableResource. That item bundles the
 * title, badge count, expected monthly net, pension age, greeting and fixed card texts. Navigation
 * is exposed as plain methods instead of commands, opening the summary, logout, checklist and two
 * information screens. The user name comes from the service resolved in the constructor. The
 * greeting is refreshed each time the view appears.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Service;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.ViewModels.MeerInfo;
using PensioenChecker.Core.Resources;

namespace PensioenChecker.Core.ViewModels.Tabs
{
    public class PensioenTableViewModel : BaseListViewModel
    {
        private readonly IProcessScrappedDataService _processScrappedDataService;
        private string _greetingMessage;

        public PensioenTableViewModel()
        {
            _processScrappedDataService = Mvx.IoCProvider.Resolve<IProcessScrappedDataService>();

        }

        public string GreetingMessage
        {
            get => _greetingMessage;
            set
            {
                _greetingMessage = value;
                RaisePropertyChanged(() => GreetingMessage);
            }
        }

        public void ShowSummaryPensioenMeerInfo()
        {
            MvxNavigationService.Navigate<SummaryPensioenbedragViewModel>();
        }

        public void ShowLogoutPopup()
        {
            MvxNavigationService.Navigate<LogoutViewModel>();
        }

        public void ShowPensioenleeftijdMeerInfo()
        {
            MvxNavigationService.Navigate<UwMeerInfoViewModel, UwMeerInfoParams>(
                new UwMeerInfoParams() { Owner = ViewOwner.Pensioenleeftijd });
        }

        public void ShowBadGoodEconomyInfo()
        {
            MvxNavigationService.Navigate<UwMeerInfoViewModel, UwMeerInfoParams>(
                new UwMeerInfoParams() { Owner = ViewOwner.BadGoodEconomyInfo });
        }

        public void OpenChecklist()
        {
            MvxNavigationService.Navigate<ChecklistViewModel>();
        }

        /// <summary>
        /// The greeting is set before the base handling runs.
        /// </summary>
        public override void ViewAppearing()
        {
            SetGreetingMessage();
            base.ViewAppearing();
        }

        private void SetGreetingMessage()
        {
            var name = _processScrappedDataService.UserName;
            var now = DateTime.Now;
            // Hours 4 to 11 give the morning greeting and hours 12 to 17 the afternoon one. Every
            // other hour, including 0 to 3, gives the evening greeting.
            if (now.Hour >= 4 && now.Hour < 12)
                GreetingMessage = $"Goedemorgen {name},";
            else if (now.Hour >= 12 && now.Hour < 18)
                GreetingMessage = $"Goedemiddag {name},";
            else
                GreetingMessage = $"Goedenavond {name},";
        }

        /// <summary>
        /// The list holds only PensioenTableResource items, and any other item throws.
        /// </summary>
        public override CellViewType GetRowViewType(int section, int row)
        {
            var row_Item = GetRowItem(section, row);

            switch (row_Item)
            {
                case PensioenTableResource _:
                    return CellViewType.PensioenTableView;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Built synchronously and wrapped in a completed task. The greeting, badge count and
        /// values are copied as they stand when the list is built, so later changes to
        /// GreetingMessage reach the cell only if the items are retrieved again.
        /// </summary>
        protected override Task<List<IResource>> RetrieveItems()
        {
            return Task.FromResult(new List<IResource>
            {
                new PensioenTableResource(
                    "Jouw pensioen",
                    ProcessScrappedDataService.BadgeCount.ToString() ?? "",
                    ExpectedMonthlyNetValue,
                    PensionAgeValue,
                    GreetingMessage,
                    "Jouw pensioen",
                    "Je ontvangt ongeveer:",
                    "Als je met pensioen gaat op:",
                    "netto per maand, inclusief AOW"
                    )
            });
        }
    }
}
