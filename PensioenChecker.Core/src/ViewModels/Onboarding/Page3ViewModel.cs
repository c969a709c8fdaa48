/*
 * Fixed tour-page description text, broken onto a second line by the embedded newline.
 */
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels.Onboarding
{
    public class Page3ViewModel : BaseTourPageViewModel
    {
        public override string TourDescription { get; } = "Handige informatie & weetjes\nover jouw pensioen";
    }
}
