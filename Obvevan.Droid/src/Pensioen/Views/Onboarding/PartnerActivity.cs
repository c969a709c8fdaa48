/*
 * Onboarding screen that asks whether the user has a partner. Two radio buttons both call
 * HasPartnerCommand, one with true and one with false. The confirm button runs GoToMainCommand and
 * is enabled only while the view model's OptionSelected is true. All control texts come from view
 * model bindings. When the view model signals OpenObvevanLogin, the activity resets shared state
 * and starts the DigiD activity instead.
 */
using System.Linq.Expressions;
using System.Runtime;
using Android.App;
using Android.Content.PM;
using Android.OS;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Obvevan.Droid.Pensioen.ObvevanIntegration;
using Obvevan.Droid.Pensioen.Views.Base;
using PensioenChecker.Core.ViewModels.Onboarding;
using Android.Support.V7.Widget;
using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Pensioen;

namespace Obvevan.Droid.Pensioen.Views.Onboarding
{
    /// <summary>
    /// The screen is locked to portrait, and orientation or screen size changes are handled without
    /// recreating the activity.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class PartnerActivity : BaseActivity<PartnerViewModel>
    {
        private AppCompatButton _btnBevestig;
        private AppCompatRadioButton _rdOption1;
        private AppCompatRadioButton _rdOption2;
        private AppCompatTextView _lblNogEvenDit;
        private AppCompatTextView _lblTitle;
        private AppCompatTextView _lblDescription;

        public override int LayoutId => Resource.Layout.Activity_Partner;

        protected override void CustomizeUi(Bundle bundle)
        {
            base.CustomizeUi(bundle);

            // SetBindings binds these fields, so it relies on CustomizeUi having run first. An id
            // missing from the layout would leave its field null.
            _btnBevestig = FindViewById<AppCompatButton>(Resource.Id.btnBevestig);
            _rdOption1 = FindViewById<AppCompatRadioButton>(Resource.Id.rdOption1);
            _rdOption2 = FindViewById<AppCompatRadioButton>(Resource.Id.rdOption2);
            _lblTitle = FindViewById<AppCompatTextView>(Resource.Id.lblTitle);
            _lblNogEvenDit = FindViewById<AppCompatTextView>(Resource.Id.lblNogEvenDit);
            _lblDescription = FindViewById<AppCompatTextView>(Resource.Id.lblDescription);            
        }

        protected override void SubscribeListeners()
        {
            base.SubscribeListeners();

            // When the view model raises OpenObvevanLogin, the pension screen flag is cleared and
            // stale error state is dropped before the login activity starts, so the next screen
            // does not begin with leftover results.
            PropertyChangedListeners.Listen(() => ViewModel.OpenObvevanLogin, ()
                =>
            {
                ObvevanInitPageViewModel.ShowPensions = false;
                ResetDataModels();
                StartActivity(typeof(ShowObvevanDigiDActivity));
            });
        }

        private void ResetDataModels()
        {
            // Only ErrorType is cleared on the shared DataModels singleton; any other data it
            // holds carries over.
            DataModels.Instance.ErrorType = null;
        }

        protected override void SetBindings()
        {
            base.SetBindings();

            ViewModelBindings.Bind(_btnBevestig).To(vm => vm.GoToMainCommand);
            ViewModelBindings.Bind(_btnBevestig).For(v => v.Text).To(vm => vm.ButtonText);
            // Enabled follows OptionSelected, so confirming is possible only while that value is
            // true.
            ViewModelBindings.Bind(_btnBevestig).For(v => v.Enabled).To(vm => vm.OptionSelected);
            // Both radio buttons run the same command and differ only in the parameter: true for
            // option 1, false for option 2.
            ViewModelBindings.Bind(_rdOption1).For(v => v.BindClick()).To(vm => vm.HasPartnerCommand)
                .CommandParameter(true);
            ViewModelBindings.Bind(_rdOption1).For(v => v.Text).To(vm => vm.Option1);
            ViewModelBindings.Bind(_rdOption2).For(v => v.BindClick()).To(vm => vm.HasPartnerCommand)
                .CommandParameter(false);
            ViewModelBindings.Bind(_rdOption2).For(v => v.Text).To(vm => vm.Option2);
            ViewModelBindings.Bind(_lblNogEvenDit).To(vm => vm.PageTitle);
            ViewModelBindings.Bind(_lblTitle).To(vm => vm.Title);
            ViewModelBindings.Bind(_lblDescription).To(vm => vm.Description);
        }
    }
}
