/*
 * Portrait-only error page driven by ErrorPopupViewModel. It shows a bound title, an
 * HTML-formatted message, a retry button bound to TryAgainCommand, and an icon chosen from the
 * view model's ErrorImage. When the view model raises OpenObvevanLogin, it clears shared session
 * state and starts the DigiD login activity. Back presses are ignored.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Widget;
using Android.Support.V7.Widget;
using Obvevan.Droid.Pensioen.ObvevanIntegration;
using Obvevan.Droid.Pensioen.Views.Base;
using Obvevan.Enums;
using Obvevan.Model;
using PensioenChecker.Core.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Obvevan.Pensioen;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;

namespace Obvevan.Droid.Pensioen.Views
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    [MvxActivityPresentation]
    public class ErrorActivity : BaseActivity<ErrorPopupViewModel>
    {
        AppCompatTextView _lblErrorTitle;
        AppCompatTextView _lblErrorMessage;
        AppCompatButton _btnProbeerOpenieuw;
        AppCompatImageView _imgIcon;

        public override int LayoutId => Resource.Layout.activity_error;

        protected override void CustomizeUi(Bundle bundle)
        {
            _lblErrorTitle = FindViewById<AppCompatTextView>(Resource.Id.lblErrorTitle);
            _lblErrorMessage = FindViewById<AppCompatTextView>(Resource.Id.lblErrorMessage);
            _btnProbeerOpenieuw = FindViewById<AppCompatButton>(Resource.Id.btnProbeerOpenieuw);
            _imgIcon = FindViewById<AppCompatImageView>(Resource.Id.imgIcon);
            // Called after the lookups because it writes to _imgIcon and may hide
            // _btnProbeerOpenieuw. It sets the initial icon; later changes arrive through the
            // listener registered in SubscribeListeners.
            UpdateErrorImage();
        }

        protected override void SetBindings()
        {
            ViewModelBindings
                .Bind(_lblErrorTitle)
                .To(vm => vm.ErrorTitle);

            ViewModelBindings
              .Bind(_btnProbeerOpenieuw)
              .To(vm => vm.TryAgainCommand);

            ViewModelBindings.Bind(_btnProbeerOpenieuw)
                .For(v => v.Text)
                .To(vm => vm.TryAgainButtonText);

            // The message is rendered from HTML once, with CSS colours honoured, rather than
            // bound, so a later change to ErrorContent is not reflected on screen.
            _lblErrorMessage.SetText(Html.FromHtml(ViewModel.ErrorContent, FromHtmlOptions.OptionUseCssColors), TextView.BufferType.Spannable);
        }

        public override void OnBackPressed()
        {
            // Disallow back, because user will come in an endless login loop
        }

        protected override void SubscribeListeners()
        {
            base.SubscribeListeners();
            // Logged each time listeners are subscribed. ErrorType is read from the shared
            // DataModels singleton and sent as null when it is unset.
            Analytics.TrackEvent("AppError", new Dictionary<string, string>() { { "ERROR", Model.DataModels.Instance.ErrorType?.ToString() } });
            PropertyChangedListeners.Listen(() => ViewModel.ErrorImage, UpdateErrorImage);
            PropertyChangedListeners.Listen(() => ViewModel.OpenObvevanLogin,
                () =>
                {
                    // The pension flag and the shared data models are reset before the login
                    // activity is started, so that screen opens only after this state has been
                    // cleared.
                    ObvevanInitPageViewModel.ShowPensions = false;
                    ResetDataModels();
                    StartActivity(typeof(ShowObvevanDigiDActivity));
                }
                );
        }

        void UpdateErrorImage()
        {
            // ErrorImage values not listed below leave the current icon and the button untouched.
            switch (ViewModel.ErrorImage)
            {
                case ErrorImage.ErGingIetsMis:
                    _imgIcon.SetImageResource(Resource.Drawable.ic_general_error);
                    break;
                case ErrorImage.DigiD:
                    _imgIcon.SetImageResource(Resource.Drawable.ic_errordigid);
                    break;
                case ErrorImage.GeenInternetBeschikbaar:
                    _imgIcon.SetImageResource(Resource.Drawable.ic_errorinternet);
                    break;
                case ErrorImage.GeenPensioenfonds:
                    _imgIcon.SetImageResource(Resource.Drawable.ic_error);
                    break;
                case ErrorImage.Geen_Gegevens:
                    _imgIcon.SetImageResource(Resource.Drawable.ic_error_gegevens);
                    break;
                case ErrorImage.Tijdelijk:
                    _imgIcon.SetImageResource(Resource.Drawable.ic_no_access);
                    // Only Tijdelijk hides the retry button, and no case makes it visible again,
                    // so it stays hidden even if the image later changes.
                    _btnProbeerOpenieuw.Visibility = Android.Views.ViewStates.Gone;
                    break;
                default:
                    break;
            }
        }
    }
}
