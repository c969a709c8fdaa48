/*
 * Second tour page; the base class binds its description, and this class only picks its layout and
 * Java name.
 */
using Android.Runtime;

using PensioenChecker.Core.ViewModels.Onboarding;

namespace Obvevan.Droid.Pensioen.Views.Onboarding
{
    [Register("obvevan.droid.pensioen.views.onboarding.Page2Fragment")]
    public class Page2Fragment : BaseTourPageFragment<Page2ViewModel>
    {
        public override int LayoutId { get { return Resource.Layout.fragment_tour_onboarding2; } }
    }
}
