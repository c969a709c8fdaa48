/*
 * Supplies fixed tour-page text, and the embedded newline splits it over two lines.
 */
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels.Onboarding
{
    public class Page1ViewModel : BaseTourPageViewModel
    {
        public override string TourDescription { get; } = "Check eenvoudig je\ninkomen voor later";
    }
}
