/*
 * Adds bindings for the card values, the plus and minus commands and a banner to
 * EerderStoppenTabViewModel, on top of the base tab bindings. A static flag records whether the
 * banner has appeared, so it fades in only once and later instances show it at once. An App Center
 * Analytics event is tracked when the view model raises BannerMeerWetenTapped or
 * VragenButtonTapped. The view model is asked to set its banner timer each time the view is
 * created and each time the fragment starts.
 */
using System.Collections.Generic;

using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Presenters.Attributes;

using Microsoft.AppCenter.Analytics;
using Obvevan.Droid.Pensioen.Views.Base;
using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.Tabs;

namespace Obvevan.Droid.Pensioen.Views.Tabs
{
    /// <summary>
    /// Shown inside MainViewModel's content_frame, as the other tabs, and not added to the back
    /// stack, so back does not return to a previous tab.
    /// </summary>
    [MvxFragmentPresentation(typeof(MainViewModel), Resource.Id.content_frame, addToBackStack: false)]
    [global::Android.Runtime.Register("obvevan.droid.pensioen.views.tabs.EerderStoppenTabFragment")]
    public class EerderStoppenTabFragment : BaseTabFragment<EerderStoppenTabViewModel>
    {
        public override int LayoutId => Resource.Layout.fragment_eerder_stoppen_tab;

        /// <summary>
        /// The flag is static, so every instance shares it and it outlives a single fragment. After
        /// the first fade-in, a recreated fragment shows the banner straight away in CustomizeUi.
        /// </summary>
        private static bool isBannerShown;

        protected override void SetBindings()
        {
            base.SetBindings();

            ViewModelBindings.Bind(LblCard1Subtitle).To(vm => vm.Card1SubtitleText);
            ViewModelBindings.Bind(BtnCard2MeerInfo).To(vm => vm.ShowMeerInfoCommand);
            ViewModelBindings.Bind(LblCard2Value).To(vm => vm.ChosenAgeValue);
            ViewModelBindings.Bind(LblCard1Value).To(vm => vm.RetirementIncomeMonthlyNetValue);

            // Clicks change the value through the view-model commands, while the base binds
            // whether each button is enabled.
            ViewModelBindings.Bind(BtnPlus).For("Click").To(vm => vm.PlusCommand);
            ViewModelBindings.Bind(BtnMinus).For("Click").To(vm => vm.MinusCommand);

            ViewModelBindings.Bind(LblBannerTitle).To(vm => vm.BannerTitle);
            ViewModelBindings.Bind(LblBannerSubtitle).To(vm => vm.BannerText);
            ViewModelBindings.Bind(BtnBanner).For("Click").To(vm => vm.NavigateToMeerWetenCommand);
        }

        protected override void CustomizeUi(View view, Bundle savedInstanceState)
        {
            base.CustomizeUi(view, savedInstanceState);

            // Only a banner that has already been shown is made visible here, with no animation.
            // Otherwise the layout's visibility stays until the ShowBanner listener runs.
            if (isBannerShown)
            {
                Banner.Visibility = ViewStates.Visible;
            }
        }

        protected override void SubscribeListeners()
        {
            base.SubscribeListeners();
            PropertyChangedListeners.Listen(() => ViewModel.ShowBanner, () =>
            {
                // The flag stops a repeated ShowBanner notification from replaying the fade-in
                // once the banner is visible.
                if (ViewModel.ShowBanner && !isBannerShown)
                {
                    var aniFadeIn = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.fade_in);
                    Banner.StartAnimation(aniFadeIn);
                    Banner.Visibility = ViewStates.Visible;
                    isBannerShown = true;
                }
            });

            // The handler runs on every change notification for the property without checking its
            // value, so each notification sends one event.
            PropertyChangedListeners.Listen(() => ViewModel.BannerMeerWetenTapped, () =>
            {
                //analytics
                var eventString = $"Banner";
                var dict = new Dictionary<string, string>();
                dict.Add("BANNER_MEER_WETEN", $"Eerder stoppen tab");
                Analytics.TrackEvent(eventString, dict);
            });

            PropertyChangedListeners.Listen(() => ViewModel.VragenButtonTapped, () =>
            {
                //analytics
                var eventString = $"Vragen tapped";
                var dict = new Dictionary<string, string>();
                dict.Add("VRAGEN_BUTTON", $"Eerder stoppen tab");
                Analytics.TrackEvent(eventString, dict);
            });
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            ViewModel.SetViewVisited();
            ViewModel.SetTimerForBanner();
        }

        public override void OnStart()
        {
            base.OnStart();
            // OnStart runs right after OnViewCreated on first display and again whenever the
            // fragment returns from being stopped, so the timer is set on each of these.
            ViewModel.SetTimerForBanner();
        }
    }
}
