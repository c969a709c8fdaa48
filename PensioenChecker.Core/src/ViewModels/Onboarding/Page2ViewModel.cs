/*
 * Fixed tour-page description, with the newline giving one line for the question and one for the
 * result.
 */
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels.Onboarding
{
    public class Page2ViewModel : BaseTourPageViewModel
    {
        public override string TourDescription { get; } = "Eerder of later stoppen met werken?\nZie wat dit met je pensioen doet";
    }
}
