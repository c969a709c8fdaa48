/*
 * Runs the main pension tab: title texts for its cards, navigation commands to summary, logout,
 * checklist and information screens, and a greeting to the user. The information commands open
 * UwMeerInfoViewModel with a ViewOwner telling it which topic to show. The service is resolved
 * from the MvvmCross IoC container in the constructor and supplies the user name.
 */
using System;
using System.Windows.Input;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using PensioenChecker.Core.Service;
using PensioenChecker.Core.ViewModels.MeerInfo;
using PensioenChecker.Core.Resources;

namespace PensioenChecker.Core.ViewModels.Tabs
{
    public class PensioenTabViewModel : BaseTabViewModel
    {
        private readonly IProcessScrappedDataService _processScrappedDataService;
        private string _greetingMessage;
        public override string TitleText { get; set; } = "Jouw pensioen";
        public override string Card1TitleText { get; set; } = "Je ontvangt ongeveer:";
        public override string Card2TitleText { get; set; } = "Als je met pensioen gaat op:";
        public override string Card1SubtitleText { get; set; } = "netto per maand, inclusief AOW";

        public PensioenTabViewModel()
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

        public ICommand ShowSummaryPensioenMeerInfoCommand =>
            new MvxAsyncCommand(() => MvxNavigationService.Navigate<SummaryPensioenbedragViewModel>());

        public ICommand LogoutPopupCommand =>
            new MvxCommand(() => { MvxNavigationService.Navigate<LogoutViewModel>(); });

        public ICommand NavigateToCheckListCommand =>
            new MvxCommand(() => { MvxNavigationService.Navigate<ChecklistViewModel>(); });

        public ICommand ShowPensioenleeftijdMeerInfoCommand =>
            new MvxAsyncCommand(() => MvxNavigationService.Navigate<UwMeerInfoViewModel, UwMeerInfoParams>(new UwMeerInfoParams() { Owner = ViewOwner.Pensioenleeftijd }));

        public ICommand ShowBadGoodEconomyInfoCommand =>
            new MvxAsyncCommand(() => MvxNavigationService.Navigate<UwMeerInfoViewModel, UwMeerInfoParams>(new UwMeerInfoParams() { Owner = ViewOwner.BadGoodEconomyInfo }));

        /// <summary>
        /// The greeting is refreshed each time the view appears, before the base handling, so it
        /// follows the current time of day.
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
            // other hour, including 0 to 3, gives the evening greeting, so 03:30 yields
            // "Goedenavond".
            if (now.Hour >= 4 && now.Hour < 12)
                GreetingMessage = $"Goedemorgen {name},";
            else if (now.Hour >= 12 && now.Hour < 18)
                GreetingMessage = $"Goedemiddag {name},";
            else
                GreetingMessage = $"Goedenavond {name},";
        }
    }
}
