/*
 * Lets the user pick a back-end environment from the list in the shared app configuration and then
 * starts again at the main page against it. Choosing an environment clears the cached QR code,
 * token and session configuration. It then replaces the base URI list with the chosen
 * environment's URL and navigates to MainPage. The back command returns to the previous page.
 */
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Prism.Commands;
using Prism.Navigation;
using Obvevan.Themes;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Windows.Input;
using Obvevan.Views;
namespace Obvevan.ViewModels
{
    public class EnvironmentScreenViewModel : BaseViewModel
    {
        protected INavigationService navigationServ;
        protected IApiCallService apiCallServ;
        protected IDisplayMessageService dispMsgServ ;

        #region Properties
        private string obvevanLogo;
        public string ObvevanLogo
        {
            get { return obvevanLogo; }
            set { SetProperty(ref obvevanLogo, value); }
        }

        private Dictionary<string, string> urlDictionary = new Dictionary<string, string>();

        List<EnvironmentModel> environmentList = new List<EnvironmentModel>();

        EnvironmentModel selectedEnvironment = new EnvironmentModel();
        public EnvironmentModel SelectedEnvironment
        {
            get { return selectedEnvironment; }
            set { SetProperty(ref selectedEnvironment, value); }
        }

        private ProviderProperties providerProperties;
        public ProviderProperties ProviderProperties
        {
            get { return providerProperties; }
            set { SetProperty(ref providerProperties, value); }
        }

        #endregion
        public DelegateCommand BackBtnCommand { get; set; }
        public DelegateCommand CloseBtnCommand { get; set; }

        public ICommand EnvironmentButtonCommand { get; }

        public List<EnvironmentModel> EnvironmentList
        {
            get { return environmentList; }
            set { SetProperty(ref environmentList, value); }
        }

        public EnvironmentScreenViewModel(INavigationService navigationService, IApiCallService apiCallService, IDisplayMessageService dispMsgService)
        {
            ObvevanLogo = Constant.Logo;
            
            this.navigationServ = navigationService;

            this.apiCallServ = apiCallService;

            this.dispMsgServ = dispMsgService;
            
            ProviderProperties = DataModels.Instance.ProviderProperties;
            CloseBtnCommand = new DelegateCommand(ExecuteCloseBtnCommand);
            BackBtnCommand = new DelegateCommand(ExecuteBackBtnCommand);
            EnvironmentButtonCommand = new Command(EnvironmentButtonClick);
            // Assigns the configuration's own List instance rather than a copy, so the screen and
            // DataModels share the same environment entries.
            EnvironmentList = DataModels.Instance.AppConfiguration.EnvironmentList;
        }


        /// <summary>
        /// select Environment url and goto main page
        /// </summary>
        private void EnvironmentButtonClick(object selectedEnvironmentModel)
        {
            // State obtained under the previous environment is cleared before the switch, so the
            // following screens start without a QR code, token or session configuration.
            DataModels.Instance.QRCode = null;
            DataModels.Instance.TokenModel = null;
            DataModels.Instance.ObvevanSessionConfig = null;

            // The command parameter must be an EnvironmentModel: the as cast yields null for
            // anything else, and reading Url below then fails.
            SelectedEnvironment = selectedEnvironmentModel as EnvironmentModel;
            // After Clear and Add the list holds exactly one entry, the selected URL; for example,
            // three configured base URIs become one.
            DataModels.Instance.AppConfiguration.BaseUris.Clear();
            DataModels.Instance.AppConfiguration.BaseUris.Add(SelectedEnvironment.Url);
            RedirectToMainPage();
        }
        private void ExecuteCloseBtnCommand()
        {
        }

        private void RedirectToMainPage()
        {
            // Goes to MainPage with no navigation parameters, passing the two trailing flags
            // straight to Prism's NavigateAsync.
            navigationServ.NavigateAsync("MainPage", null, true, true);
        }

        /// <summary>
        /// Pops one page from the navigation stack.
        /// </summary>
        private async void ExecuteBackBtnCommand()
        {
            await this.navigationServ.GoBackAsync();
        }
    }
}
