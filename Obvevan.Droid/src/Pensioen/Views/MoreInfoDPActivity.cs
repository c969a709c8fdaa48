/*
 * Activity whose only control, an agree button, runs the view model's CloseCommand when tapped.
 */
using Android.App;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Obvevan.Droid.Pensioen.Views.Base;
using PensioenChecker.Core.ViewModels;

namespace Obvevan.Droid.Pensioen.Views
{
    [Activity(Label = "MoreInfoDPActivity")]
    public class MoreInfoDPActivity : BaseActivity<PrivacyMoreInfoViewModel>
    {
        public override int LayoutId => Resource.Layout.activity_more_info_dp;
        private Button _btnAgree;

        protected override void CustomizeUi(Android.OS.Bundle bundle)
        {
            _btnAgree = FindViewById<Button>(Resource.Id.btnAgree);
        }

        protected override void SetBindings()
        {
            // _btnAgree comes from CustomizeUi, so the button must be found before bindings are
            // set.
            ViewModelBindings
                .Bind(_btnAgree)
                .To(vm => vm.CloseCommand);
        }
    }
}
