/*
 * Starts onboarding. ShowOnboarding resolves the navigation service from the MvvmCross IoC
 * container and navigates to OnboardingViewModel without awaiting the returned task.
 */
using MvvmCross;
using MvvmCross.Navigation;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.ViewModels.Onboarding;

namespace PensioenChecker.Core.ViewModels.ObvevanIntegration
{
    public class InitObvevanViewModel : BaseViewModel
    {
        public void ShowOnboarding()
        {
            IMvxNavigationService navService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            navService.Navigate<OnboardingViewModel>();
        }
    }
}
