/*
 * Abstract base for onboarding tour pages, each of which must supply its own description text.
 */
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels.Onboarding
{
    public abstract class BaseTourPageViewModel : BaseViewModel
    {
        public abstract string TourDescription { get; }
    }
}
