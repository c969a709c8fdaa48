/*
 * Sets up the Xamarin.Forms Prism application and its lifecycle. The constructor picks the first
 * page from a ViewToShow value and shows it. RegisterTypes adds the navigation pages and services
 * to both the Prism container and DependencyService. OnInitialized loads provider data, runs an
 * Android storage copy when a flag is set, and applies the device culture. The lifecycle handlers
 * keep foreground state and sleep time in shared statics, so a QR session left in the background
 * for five minutes or more is dropped on resume.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Pensioen;
using Obvevan.Views;
using Prism;
using Prism.Ioc;
using Prism.Unity;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

namespace Obvevan
{
    public partial class App : PrismApplication
    {
        /// <summary>
        /// Starting view chosen by the caller; CompleteInitialization reads it once.
        /// </summary>
        private readonly ViewToShow _viewToShow;
        /// <summary>
        /// Page built by ComputeViewToShow and kept, so ShowDigiDLogin can show the same instance
        /// again later.
        /// </summary>
        private NavigationPage _pageToShow;

        /// <summary>
        /// Static, so other code can check it without an App reference; set true in OnStart and
        /// OnResume, false in OnSleep.
        /// </summary>
        public static bool IsInForeground { get; set; }
        public static int ScreenHeight { get; set; }
        public static int ScreenWidth { get; set; }
        public App(ViewToShow viewToShow,  IPlatformInitializer initializer = null) : base(initializer)
        {
            _viewToShow = viewToShow;
            CompleteInitialization();
        }

        protected override void OnStart()
        {
            IsInForeground = true;
            base.OnStart();
        }

        /// <summary>
        /// Shows the page built at startup, whichever view was chosen, not necessarily
        /// DigiDLoginPage; the same instance is reused, not rebuilt.
        /// </summary>
        public void ShowDigiDLogin()
        {
            MainPage = _pageToShow;
        }

        /// <summary>
        /// Only MainPage and DigiD are matched; any other value falls back to ObvevanInitPage. The
        /// DigiD navigation bar keeps default colors.
        /// </summary>
        private void ComputeViewToShow(ViewToShow viewToShow)
        {
            switch (viewToShow)
            {
                case ViewToShow.MainPage:
                    _pageToShow = new NavigationPage(new MainPage()) { BarBackgroundColor = Xamarin.Forms.Color.FromHex("#006666"), BarTextColor = Xamarin.Forms.Color.White };
                    break;
                case ViewToShow.DigiD:
                    _pageToShow = new NavigationPage(new DigiDLoginPage());
                    break;
                default:
                    _pageToShow = new NavigationPage(new ObvevanInitPage()) { BarBackgroundColor = Xamarin.Forms.Color.FromHex("#006666"), BarTextColor = Xamarin.Forms.Color.White };
                    break;
            }               
        }

        protected void CompleteInitialization()
        {
            ComputeViewToShow(_viewToShow);            
            MainPage =  _pageToShow;
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterForNavigation<MainPage>();
            containerRegistry.RegisterForNavigation<CollectionScreen>();
            containerRegistry.RegisterForNavigation<QRCodeScanningPage>();
            containerRegistry.RegisterForNavigation<TACCodeScreen>();
            containerRegistry.RegisterForNavigation<CardViewDetail>();
            containerRegistry.RegisterForNavigation<Consent>();
            containerRegistry.RegisterForNavigation<SelectionScreen>(Constant.SELECTION_SCREEN);
            containerRegistry.RegisterForNavigation<PDFPage>(Constant.PDF_SCREEN);
            // Register is transient in Prism, so each resolve creates a new service instance.
            containerRegistry.Register<IApiCallService, Services.ApiCallService>();
            containerRegistry.Register<IDisplayMessageService, Services.DisplayMessageService>();
            // The view models that are not built by the container ask Forms for these two.
            DependencyService.Register<IApiCallService, Services.ApiCallService>();
            DependencyService.Register<IDisplayMessageService, Services.DisplayMessageService>();
        }

        protected override void OnInitialized()
        {            
            InitializeComponent();            
            CommonHelper commonHelper = new CommonHelper();
            commonHelper.ReadProviderJson();

            // The copy is requested on every launch while the flag is on, and only on Android.
            if (Constant.EnableOBS && Device.RuntimePlatform == "Android")
            {
                DependencyService.Get<ILiteDBMigration>().CopySqlDataToLiteDB();
            }

            // ILocalize is resolved only on iOS and Android; other platforms keep the default
            // resource culture.
            if (Device.RuntimePlatform == "iOS" || Device.RuntimePlatform == "Android")
            {
                var ci = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();

                // Selects the culture for resource string lookups.
                AppResources.Culture = ci;
                DependencyService.Get<ILocalize>().SetLocale(ci); // set the Thread for locale-aware methods
            }
        }

        protected override void OnResume()
        {
            IsInForeground = true;
            // for App Timeout 5 minutes
            if (DataModels.Instance.QRCode != null)
            {
                // The timeout applies only when a QR session exists and OnSleep has recorded a
                // time. Slept at 10:00 and resumed at 10:05 gives 5.0 minutes, which times out;
                // resumed at 10:04:59 does not.
                if (DataModels.Instance.SleepTime != null)
                {
                    TimeSpan awayTime = DateTime.Now.Subtract((DateTime)DataModels.Instance.SleepTime);
                    if (awayTime.TotalMinutes >= 5)
                    {
                        // The error type records whether the session began from an app link or
                        // from a scanned code.
                        if (DataModels.Instance.QRCode.AuthenticateFromAppUrl)
                        {
                            DataModels.Instance.ErrorType = ErrorType.AppTimeoutApplink;
                        }
                        else
                        {
                            DataModels.Instance.ErrorType = ErrorType.AppTimeoutQRCode;
                        }                        
                        // Clearing QRCode ends the session, so later resumes skip the check. The
                        // new MainPage is not wrapped in a NavigationPage.
                        DataModels.Instance.QRCode = null;
                        MainPage = new MainPage();
                    }
                }
            }
            base.OnResume();
        }

        protected override void OnSleep()
        {
            // Uses local time, like the subtraction in OnResume. It is overwritten on each sleep,
            // so the away time is always measured from the latest sleep.
            DataModels.Instance.SleepTime = DateTime.Now;
            IsInForeground = false;
            base.OnSleep();
        }        
    }
}
