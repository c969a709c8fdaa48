/*
 * Hosts the main screen with a four-item bottom navigation whose titles come from MainViewModel
 * texts. Each selection asks the view model to show a tab and records a MenuNavigation analytics
 * event. The screen opens on the pension tab. Two callbacks registered on the scraped-data service
 * drive the same selection path by simulating taps on navigation items.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Microsoft.AppCenter.Analytics;
using Obvevan.Droid.Pensioen.Views.Base;
using Obvevan.Pensioen;
using PensioenChecker.Core.Service;
using PensioenChecker.Core.ViewModels;
using MvvmCross;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Obvevan.Droid.Pensioen.Views {
    [Activity (ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    [MvxActivityPresentation]
    public class MainActivity : BaseActivity<MainViewModel>, BottomNavigationView.IOnNavigationItemSelectedListener {
        private BottomNavigationView bottomNavigation;

        public override int LayoutId => Resource.Layout.activity_main;

        protected override void CustomizeUi (Bundle bundle) {
            base.CustomizeUi (bundle);
            bottomNavigation = FindViewById<BottomNavigationView> (Resource.Id.bottomNavigation);
            bottomNavigation.SetOnNavigationItemSelectedListener (this);
            bottomNavigation.Menu.FindItem(Resource.Id.navigationPension).SetTitle (ViewModel.PensioenText);
            bottomNavigation.Menu.FindItem (Resource.Id.navigationVerhogen).SetTitle (ViewModel.VerhogenText);
            bottomNavigation.Menu.FindItem (Resource.Id.navigationEarlier).SetTitle (ViewModel.EerderText);
            bottomNavigation.Menu.FindItem (Resource.Id.navigationQuestions).SetTitle (ViewModel.VragenText);

            // Clearing the tint list makes the navigation icons draw in their own drawable colours
            // instead of the default selected and unselected tint.
            bottomNavigation.ItemIconTintList = null;
            // Shows the pension tab at start without a menu tap, so no analytics event is logged
            // for this first display.
            ViewModel.NavigateToPensionTabDroid ();
        }

        protected override void SubscribeListeners() {
            base.SubscribeListeners();
            // The cast requires the registered IProcessScrappedDataService to be exactly
            // ProcessScrappedDataService; any other implementation throws InvalidCastException
            // here.
            var service = (ProcessScrappedDataService)Mvx.IoCProvider.Resolve<IProcessScrappedDataService> ();
            service.setCheckListItemTappedCallback (ItemAt => {
                // Only checklist index 1 reacts. PerformClick acts like a user tap, so
                // OnNavigationItemSelected switches to tab 2 and logs its analytics event.
                if(ItemAt == 1)
                {
                    bottomNavigation.FindViewById(Resource.Id.navigationEarlier).PerformClick();
                }
            });
            service.setMoreMenuTappedCallback(Item => {
                // The argument is ignored; any more-menu tap selects the questions tab.
                bottomNavigation.FindViewById(Resource.Id.navigationQuestions).PerformClick();
            });
        }

        public bool OnNavigationItemSelected (IMenuItem item) {
            // Pension uses its own navigation call, while the other items map to tab indexes 1, 2
            // and 3. Returning true lets the bottom bar mark the item as selected; returning false
            // for an unknown id leaves the selection as it was.
            switch (item.ItemId) {
                case Resource.Id.navigationPension:
                    ViewModel.NavigateToPensionTabDroid ();
                    Analytics.TrackEvent("MenuNavigation", new Dictionary<string, string>() {{"MENU_NAVIGATION", "Pensioen"}});
                    return true;
                case Resource.Id.navigationVerhogen:
                    ViewModel.NavigateToTab (1);
                    Analytics.TrackEvent("MenuNavigation", new Dictionary<string, string>() {{"MENU_NAVIGATION", "Verhogen?"}});
                    return true;
                case Resource.Id.navigationEarlier:
                    ViewModel.NavigateToTab (2);
                    Analytics.TrackEvent("MenuNavigation", new Dictionary<string, string>() {{"MENU_NAVIGATION", "Eerder Stoppen?"}});
                    return true;
                case Resource.Id.navigationQuestions:
                    ViewModel.NavigateToTab (3);
                    Analytics.TrackEvent("MenuNavigation", new Dictionary<string, string>() {{"MENU_NAVIGATION", "Meer Weten?"}});
                    return true;
                default:
                    return false;
            }
        }
    }
}
