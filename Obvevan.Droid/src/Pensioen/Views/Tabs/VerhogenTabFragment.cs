/*
 * Savings-increase tab: it binds card values, plus and minus buttons and a banner to
 * VerhogenTabViewModel. The banner appears once, with a bounce animation, when the view model's
 * ShowBanner turns true. A static flag remembers this, so later instances of the fragment show the
 * banner straight away without animating. Two other view-model properties serve only as signals to
 * send App Center analytics events. After the view exists, the view model is asked to set its
 * banner timer.
 */
using System.Diagnostics;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using MvvmCross.Platforms.Android.Presenters.Attributes;

using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.Tabs;

using Microsoft.AppCenter.Analytics;

namespace Obvevan.Droid.Pensioen.Views.Tabs
{
    [MvxFragmentPresentation(typeof(MainViewModel), Resource.Id.content_frame, popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
    [Register("obvevan.droid.pensioen.views.tabs.VerhogenTabFragment")]
    public class VerhogenTabFragment : BaseTabFragment<VerhogenTabViewModel>
    {
        private AppCompatTextView _lblCard2Subtitle;

        /// <summary>
        /// Static, so every instance shares it and it lasts for the life of the process; nothing
        /// here resets it.
        /// </summary>
        static bool isBannerShown = false;

        public override int LayoutId { get { return Resource.Layout.fragment_verhogentab; } }

        protected override void CustomizeUi(View view, Bundle savedInstanceState)
        {
            base.CustomizeUi(view, savedInstanceState);

            // A recreated fragment restores the banner without replaying the animation.
            if (isBannerShown)
            {
                Banner.Visibility = ViewStates.Visible;
            }

            _lblCard2Subtitle = view.FindViewById<AppCompatTextView>(Resource.Id.labelCard2Subtitle);

        }

        protected override void SetBindings()
        {
            base.SetBindings();

            ViewModelBindings.Bind(_lblCard2Subtitle)
                    .To(vm => vm.Card2SubtitleText);

            ViewModelBindings.Bind(LblCard2Value)
                    .To(vm => vm.SavingsPerMonthValue);

            ViewModelBindings.Bind(LblCard1Value)
                    .To(vm => vm.RetirementIncomeMonthlyNetValue);

            ViewModelBindings.Bind(BtnCard2MeerInfo)
                    .To(vm => vm.ShowVerhogenMeerInfoCommand);

            ViewModelBindings.Bind(BtnPlus)
                    .For("Click")
                    .To(vm => vm.PlusCommand);

            ViewModelBindings.Bind(BtnMinus)
                    .For("Click")
                    .To(vm => vm.MinusCommand);

            ViewModelBindings.Bind(LblBannerTitle)
                    .To(vm => vm.BannerTitle);

            ViewModelBindings.Bind(LblBannerSubtitle)
                    .To(vm => vm.BannerText);

            ViewModelBindings.Bind(BtnBanner)
                    .For("Click")
                    .To(vm => vm.NavigateToMeerWetenCommand);
        }

        protected override void SubscribeListeners()
        {
            base.SubscribeListeners();

            PropertyChangedListeners.Listen(() => ViewModel.ShowBanner, () =>
            {

                // Both checks keep the animation to a single run: a later change of ShowBanner, or
                // ShowBanner true on a new instance once the flag is set, does nothing here.
                if (ViewModel.ShowBanner && !isBannerShown)
                {
                    Animation anim = AnimationUtils.LoadAnimation(Activity, Resource.Animation.bounce_interpolator);
                    Banner.StartAnimation(anim);
                    Banner.Visibility = ViewStates.Visible;

                    isBannerShown = true;
                }

            });

            // The handler ignores the property's value, so each change notification sends one
            // event.
            PropertyChangedListeners.Listen(() => ViewModel.BannerMeerWetenTapped, () =>
            {
                //Tracking
                System.Collections.Generic.Dictionary<string, string> properties = new System.Collections.Generic.Dictionary<string, string>
                    {{"BANNER_MEER_WETEN","Verhogen tab"}};
                Analytics.TrackEvent("Banner", properties);
            });

            PropertyChangedListeners.Listen(() => ViewModel.VragenButtonTapped, () =>
            {
                System.Collections.Generic.Dictionary<string, string> properties = new System.Collections.Generic.Dictionary<string, string>
                    {{"VRAGEN_BUTTON","Verhogen tab"}};
                Analytics.TrackEvent("Vragen tapped", properties);
            });
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Runs each time the fragment's view is created, so a recreated view asks the view
            // model to set the timer again.
            ViewModel.SetTimerForBanner();

        }

    }
}
