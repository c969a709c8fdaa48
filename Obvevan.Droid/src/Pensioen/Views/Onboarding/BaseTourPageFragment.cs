/*
 * Shared base for the onboarding tour pages: CustomizeUi finds the description label in the
 * inflated page view, and SetBindings then binds its text to the view model's TourDescription, so
 * each subclass only supplies a layout.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;

using Obvevan.Droid.Pensioen.Views.Base;

using PensioenChecker.Core.ViewModels.Onboarding;

namespace Obvevan.Droid.Pensioen.Views.Onboarding
{
    public abstract class BaseTourPageFragment<TViewModel> : BaseFragment<TViewModel>
         where TViewModel : BaseTourPageViewModel
    {
        private AppCompatTextView _lblDesc;

        protected override void CustomizeUi(View view, Bundle savedInstanceState)
        {
            _lblDesc = view.FindViewById<AppCompatTextView>(Resource.Id.lblDesc);
        }

        protected override void SetBindings()
        {
            ViewModelBindings.Bind(_lblDesc)
                    .For(v => v.Text)
                    .To(vm => vm.TourDescription);
        }
    }
}
