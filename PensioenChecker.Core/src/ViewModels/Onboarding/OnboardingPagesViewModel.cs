/*
 * Has only an empty constructor, so everything else is inherited from BaseViewModel.
 */
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels.Onboarding
{
    public class OnboardingPagesViewModel : BaseViewModel
    {
        public OnboardingPagesViewModel()
        {
        }
    }
}
