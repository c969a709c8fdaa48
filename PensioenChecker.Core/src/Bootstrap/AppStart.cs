using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using PensioenChecker.Core.Service;
using PensioenChecker.Core.ViewModels.ObvevanIntegration;
using System.Threading.Tasks;

namespace PensioenChecker.Core.Bootstrap
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            // The service's constructor resolves the preferences.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAppUserPreferences, AppUserPreferences>();
            // Registered lazily, so the service is built on first resolve and shared afterwards.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IProcessScrappedDataService, ProcessScrappedDataService>();
            // Startup navigation is handled by AppStart rather than a default first view model.
            RegisterCustomAppStart<AppStart>();
        }
    }

    public static class AppConfig
    {
        // round calculations
        public const double RoundCalculationsToNearest = 10;

        /// <summary>
        /// Step used when the user raises or lowers a savings amount.
        /// </summary>
        public const double IncrementDecrementSavingsBy = 50;

        // Preference for background app time
        public const string PrefAppBackgroundTime = "background_app_time";

        // Is user authenticated?
        public const string PrefUserAuthenticated = "user_authenticated";

        // Max time for no interaction in Foreground Idle state
        public const int MaxSecondsInIdleForeground = 1800;

        // Max time for no background usage
        public const int MaxSecondsInBackground = 240;

        // Does the user have a partner
        public const string PrefUserHasPartner = "has_partner";

        // minimal pensioen to show expected value
        public const double MinExpectedPensioen = 10;

        /// <summary>
        /// Preference keys for five checklist items; index i maps to "checklist_item" plus i.
        /// </summary>
        public static readonly string[] PrefChecklistItems = { "checklist_item0", "checklist_item1", "checklist_item2", "checklist_item3", "checklist_item4" };

        /// <summary>
        /// Preference key, not a height value.
        /// </summary>
        public const string TabBarHeightiOS = "tab_bar_height";
    }

    public class AppStart : MvxAppStart
    {
        public AppStart(IMvxApplication application, IMvxNavigationService navigationService)
            : base(application, navigationService)
        {
        }

        protected override Task NavigateToFirstViewModel(object hint = null)
        {
            // The data-collection screen is always the first screen; no hint is used.
            return NavigationService.Navigate<InitObvevanViewModel>();
        }
    }
}
