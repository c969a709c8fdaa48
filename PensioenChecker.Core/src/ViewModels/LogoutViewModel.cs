/*
 * Backs the logout confirmation dialog. Confirming raises a change for LogOut, navigates to
 * onboarding and closes the dialog; cancelling closes it and raises Cancel. LogOut and Cancel
 * never hold a value and serve only as notifications. Each command is rebuilt on every read, and
 * no navigation call is awaited.
 */
using System;
using System.Windows.Input;
using MvvmCross.Commands;
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels
{
    public class LogoutViewModel : BaseViewModel
    {
        #region Strings

        public string LogoutTitle { get; set; } = "Wil je uitloggen?";
        public string LogoutText { get; set; } = "Als je uitlogt verwijderen we alle opgeslagen gegevens. Wil je opnieuw je pensioen zien, log dan opnieuw in.";
        public string LogoutCancelButtonTitle { get; set; } = "Annuleren";
        public string LogoutButtonTitle { get; set; } = "Uitloggen";
        #endregion

        public async void Close()
        {
            await MvxNavigationService.Close(this);
        }

        public object LogOut { get; }
        public object Cancel { get; }

        /// <summary>
        /// The order is notification, then navigation to onboarding, then closing this dialog.
        /// </summary>
        public ICommand LogoutCommand => new MvxCommand(() =>
            {
                RaisePropertyChanged(() => LogOut);
                MvxNavigationService.Navigate<Onboarding.OnboardingViewModel>();
                MvxNavigationService.Close(this);
            }
        );

        /// <summary>
        /// Unlike logout, this closes first and raises Cancel afterwards.
        /// </summary>
        public ICommand LogoutCancelCommand => new MvxCommand(() =>
            {
                MvxNavigationService.Close(this);
                RaisePropertyChanged(() => Cancel);
            }
        );

        public ICommand CloseCommand => new MvxCommand(() =>
            {
                MvxNavigationService.Close(this);
            }
        );
    }
}
