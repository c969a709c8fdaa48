/*
 * Drives the onboarding screen. Initialize marks the user as not authenticated and clears the
 * stored background time. GetSessionComplete then either enables the launch button or, on failure,
 * opens an error popup. ReadyForLaunch decides the button text.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels.Onboarding
{
    public class OnboardingViewModel : BaseViewModel
    {
        private bool _readyForLaunch;

        public string LaunchBtnText => ReadyForLaunch ? "Inloggen met DigiD" : "Initializing...";

        /// <summary>
        /// Because it is async void, callers can't await it. On failure, the 500 ms pause runs
        /// before the popup opens with the given error code and the OnboardingTour source.
        /// </summary>
        public async void GetSessionComplete(bool success, int error = 0)
        {
            if (success)
            {
                ReadyForLaunch = true;
            }
            else
            {
                await Task.Delay(500);

                await MvxNavigationService.Navigate<ErrorPopupViewModel, ErrorPopupParams>(new ErrorPopupParams(error, ErrorSource.OnboardingTour));
            }
        }

        public override Task Initialize()
        {
            AppUserPreferences.Save("user_authenticated", false);
            AppUserPreferences.Delete("background_app_time");
            return base.Initialize();
        }

        /// <summary>
        /// Opens DataPrivacyViewModel, and the returned navigation task is not awaited.
        /// </summary>
        public ICommand GoToPartnerCommand =>
            new MvxCommand(() =>
            {
                MvxNavigationService.Navigate<DataPrivacyViewModel>();
            });

        /// <summary>
        /// Also raises LaunchBtnText, because that text is computed from this flag and has no
        /// notification of its own.
        /// </summary>
        public bool ReadyForLaunch
        {
            get => _readyForLaunch;
            set
            {
                _readyForLaunch = value;
                RaisePropertyChanged(() => LaunchBtnText);
                RaisePropertyChanged(() => ReadyForLaunch);
            }
        }

        public string AppName { get; set; } = "Pensioenchecker";
    }
}
