using MvvmCross.ViewModels;
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels
{
    /// <summary>
    /// Place holder of ErrorPopupViewModel.cs, which is left out of the build until this project
    /// references 012 (it reads Obvevan.Enums.ErrorType). OnboardingViewModel navigates to it.
    /// Delete this file when ErrorPopupViewModel.cs is built.
    /// </summary>
    public class ErrorPopupViewModel : BaseViewModel, IMvxViewModel<ErrorPopupParams>
    {
        public void Prepare(ErrorPopupParams parameter)
        {
        }
    }
}
