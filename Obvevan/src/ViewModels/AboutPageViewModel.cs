using System;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Themes;
using Obvevan.Views;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
    class AboutPageViewModel : BaseViewModel, INavigationAware
    {
        #region fields
        private string pageTitle = string.Empty;
        private string homePageTitleTextColor = string.Empty;
        private string aboutAppVersion = string.Empty;
        private string textColor = string.Empty;
        protected INavigationService navigationService;
        protected IApiCallService apiCallServ;
        private ProviderProperties providerProperties;
        #endregion

        #region Returning values

        /// <summary>
        /// Text color getter setting method for TextColor
        /// </summary>
        public string TextColor
        {
            get { return textColor; }
            set { SetProperty(ref textColor, value); }
        }

        /// <summary>
        /// Page title Getter Setter for PageTitle
        /// </summary>
        public string PageTitle
        {
            get { return pageTitle; }
            set { SetProperty(ref pageTitle, value); }
        }

        /// <summary>
        /// getter setter Property for ProviderProperties
        /// </summary>
        public ProviderProperties ProviderProperties
        {
            get { return providerProperties; }
            set { SetProperty(ref providerProperties, value); }
        }

        /// <summary>
        /// Getter Setter from homepage TextColor
        /// </summary>
        public string HomePageTitleTextColor
        {
            get { return homePageTitleTextColor; }
            set { SetProperty(ref homePageTitleTextColor, value); }

        }

        /// <summary>
        /// Getter Setter for AboutAppVersion
        /// </summary>
        public string AboutAppVersion
        {
            get { return aboutAppVersion; }
            set { SetProperty(ref aboutAppVersion, value); }
        }

        #region Commands
        /// <summary>
        /// Command For OpenAboutLink
        /// </summary>
        public DelegateCommand OpenAboutLink { get; set; }

        /// <summary>
        /// Command For RateApplication
        /// </summary>
        public DelegateCommand RateApplication { get; set; }

        /// <summary>
        /// Command For BackToMainScreen
        /// </summary>
        public DelegateCommand BackToMainScreen { get; set; }

        /// <summary>
        /// Command for Openweb page
        /// </summary>
        public DelegateCommand<object> OpenWebPage { get; set; }
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// The display message service parameter is accepted but not stored; all setup happens in
        /// AboutPageConstructor.
        /// </summary>
        public AboutPageViewModel(INavigationService navigationService, IApiCallService apiCallService, IDisplayMessageService dispMsgService)
        {
            this.navigationService = navigationService;
            apiCallServ = apiCallService;
            AboutPageConstructor();
        }
        #endregion

        #region Public Method

        /// <summary>
        /// For implementation AboutPage Constructor
        /// </summary>
        public void AboutPageConstructor()
        {
            // Every step sits in one try block, so a failure partway leaves the commands after it
            // unassigned and the exception is swallowed.
            try
            {
                // ProviderProperties must be loaded before the title and colour lines, since they
                // read from it.
                ProviderProperties = DataModels.Instance.ProviderProperties;
                PageTitle = ProviderProperties.HomePageTitleAbout;
                AboutAppVersion = "Versie app: " + DataModels.Instance.PhoneDetails.AppVersion;

                // The title colour source depends on the branded app: Dalviren uses
                // HomePageTitleTextColor, Ralvidor and Syvaza use TitleBarBackgroundColor, and any
                // other app leaves TextColor empty.
                if (Constant.AppName == AppName.Dalviren)
                {
                    TextColor = providerProperties.HomePageTitleTextColor;
                }
                else if (Constant.AppName == AppName.Ralvidor)
                {
                    TextColor = providerProperties.TitleBarBackgroundColor;
                }
                else if (Constant.AppName == AppName.Syvaza)
                {
                    TextColor = providerProperties.TitleBarBackgroundColor;
                }

                OpenAboutLink = new DelegateCommand(ExecuteOpenAboutLink);
                RateApplication = new DelegateCommand(ExecuteRateApplication);
                BackToMainScreen = new DelegateCommand(ExecuteBackToMainScreen);
                OpenWebPage = new DelegateCommand<object>(ExecuteOpenWebPageCommand);
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }
        #endregion

        #region Events and Necessary Method

        /// <summary>
        ///Method for open about link
        /// </summary>
        private void ExecuteOpenAboutLink()
        {
            Device.OpenUri(new Uri(ProviderProperties.AboutLink));
        }

        /// <summary>
        /// Method for BackToMainScreen
        /// </summary>
        private void ExecuteBackToMainScreen()
        {
            Application.Current.MainPage = new NavigationPage(new MainPage());
        }

        /// <summary>
        /// Method for RateApplication
        /// </summary>
        private void ExecuteRateApplication()
        {
            // Nothing opens when Constant.EnableRating is false.
            if (Constant.EnableRating)
            {
                // Only the platform string "iOS" goes to the App Store URL; every other platform
                // uses the Play Store URL.
                if (Device.RuntimePlatform == "iOS")
                {
                    Device.OpenUri(new Uri(ProviderProperties.AppStoreURL));
                }
                else
                {
                    Device.OpenUri(new Uri(ProviderProperties.PlayStoreURL));
                }

            }
        }

        /// <summary>
        /// After Clicking about Link Redirected to website
        /// </summary>
        /// <param name="param"></param>
        private void ExecuteOpenWebPageCommand(object param)
        {
            // The command parameter is matched against fixed strings; a non-string parameter
            // becomes null and matches none of them.
            var commandparam = param as string;
            string link = "";

            if (commandparam == "FaqUrl")
            {
                link = ProviderProperties.VeelGesteldeVragenLink;
            }
            else if (commandparam == "PrivacyPolicyUrl")
            {
                link = ProviderProperties.PrivacyLink;
            }
            else if (commandparam == "TermConditionUrl")
            {
                link = ProviderProperties.AlemeneVoorwaardenLink;
            }

            // Launching The link
            Device.OpenUri(new Uri(link));

        }

        #endregion
    }
}
