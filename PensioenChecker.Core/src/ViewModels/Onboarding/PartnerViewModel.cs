/*
 * Asks whether the user has a partner before login. HasPartnerCommand records the choice and sets
 * OptionSelected, which gates GoToMainCommand. Running that command saves the choice under
 * has_partner, which SummaryPensioenbedragViewModel reads later. It then raises a change
 * notification for OpenObvevanLogin as a signal.
 */
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.ViewModels.ObvevanIntegration;
using System.Windows.Input;

namespace PensioenChecker.Core.ViewModels.Onboarding
{
    public class PartnerViewModel : BaseViewModel
    {
        private bool _hasPartner;
        private bool _optionSelected;
        public static bool UseTestPensioenData;
        public string Title { get; set; } = "Wat is jouw situatie nu?";
        public string PageTitle { get; set; } = "Nog even dit...";
        public string ButtonText { get; set; } = "Ga verder";
        public string Option1 { get; set; }  = "Ik heb een partner";
        public string Option2 { get; set; } = "Ik ben alleenstaand";
        public string Description { get; set; } = "Je situatie heeft invloed op je pensioen. Geef hieronder aan wat voor jou geldt:";
        /// <summary>
        /// Getter-only and never assigned, so only its change notification matters.
        /// </summary>
        public object OpenObvevanLogin { get; }

        public bool HasPartner
        {
            get => _hasPartner;
            set
            {
                _hasPartner = value;
                RaisePropertyChanged(() => HasPartner);
            }
        }

        public bool OptionSelected
        {
            get => _optionSelected;
            set
            {
                _optionSelected = value;
                RaisePropertyChanged(() => OptionSelected);
            }
        }

        /// <summary>
        /// Can execute only after an option has been picked. A new command object is built on every
        /// read.
        /// </summary>
        public ICommand GoToMainCommand =>
            new MvxCommand(NavToLogin, () => OptionSelected);

        void NavToLogin()
        {
            AppUserPreferences.Save("has_partner", HasPartner);
            RaisePropertyChanged(() => OpenObvevanLogin);
        }

        public ICommand HasPartnerCommand =>
            new MvxCommand<bool>((bool hasPartner) =>
            {
                // Both options set OptionSelected, so picking either one lets GoToMainCommand
                // execute.
                HasPartner = hasPartner;
                OptionSelected = true;
            });
    }
}
