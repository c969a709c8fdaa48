/*
 * Shows the detail view of the card held in DataModels.Instance.SelectedSessionCardView: its
 * provider, start date, remaining validity, logo and a list of logged data transfers. showData
 * copies that shared selection into bindable properties and rebuilds Items. It runs once in the
 * constructor and again on the main thread each time the page is navigated to, so the selection
 * must be set before either happens. ToString supplies the remaining-days text. Both commands
 * clear CanNavigate around their awaited navigation, so repeated taps are ignored while a page
 * change is in progress.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Views;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
    public class CardViewDetailViewModel : BaseViewModel, INavigationAware
    {
        public int Height { get; set; }
        /// <summary>
        /// Backing list for Items; the constructor's empty collection is replaced by showData,
        /// which builds a new collection on each call.
        /// </summary>
        private ObservableCollection<CardViewDetailDataSource> _Items;
        /// <summary>
        /// Pixel height for the transfer list, set by showData to 72 per row.
        /// </summary>
        public int listViewHeight { get; set; }
        public string SessionId { get; set; }

        public byte[] ProviderLogo { get; set; }
        public Color _cardViewBackGround;
        public bool _isShowActiveButton;
        public bool _IsShowExpireDateAgo;
        public bool _IsShowPermission;
        public bool _ConsentRevoked;
        public string _SendDataText;
        public string _DaysRemain;
        public string _Permission;

        public string _ConsentDescription;
        public string _StopDate;
        public string _StartDate;
        public string _ProviderName;
        public ImageSource _ProviderLogoImageSource;
        protected INavigationService navigationService;

        /// <summary>
        /// Both commands observe CanNavigate, so they are disabled while their own navigation is
        /// being awaited.
        /// </summary>
        public DelegateCommand DisplayConsentDetailCommand { get; set; }
        public DelegateCommand NavigateOverViewCommand { get; set; }
        CommonHelper commonHelper = null;

        public ObservableCollection<CardViewDetailDataSource> Items
        {
            get { return _Items; }
            set
            {
                // Raises the change notification by hand on every assignment, including when the
                // same collection is assigned again.
                _Items = value; OnPropertyChanged("Items");
            }
        }

        public Color CardViewBackGround
        {
            get { return _cardViewBackGround; }
            set { SetProperty(ref _cardViewBackGround, value); }
        }
        public bool IsShowActiveButton
        {
            get { return _isShowActiveButton; }
            set { SetProperty(ref _isShowActiveButton, value); }
        }
        public bool IsShowExpireDateAgo
        {
            get { return _IsShowExpireDateAgo; }
            set { SetProperty(ref _IsShowExpireDateAgo, value); }
        }

        public bool IsShowPermission
        {
            get { return _IsShowPermission; }
            set { SetProperty(ref _IsShowPermission, value); }
        }

        public bool ConsentRevoked
        {
            get { return _ConsentRevoked; }
            set { SetProperty(ref _ConsentRevoked, value); }
        }
        public string StartDate
        {
            get { return _StartDate; }
            set { SetProperty(ref _StartDate, value); }
        }
        public string StopDate
        {
            get { return _StopDate; }
            set { SetProperty(ref _StopDate, value); }
        }
        public string ConsentDescription
        {
            get { return _ConsentDescription; }
            set { SetProperty(ref _ConsentDescription, value); }
        }
        public string Permission
        {
            get { return _Permission; }
            set { SetProperty(ref _Permission, value); }
        }
        public string DaysRemain
        {
            get { return _DaysRemain; }
            set { SetProperty(ref _DaysRemain, value); }
        }
        public ImageSource ProviderLogoImageSource
        {
            get { return _ProviderLogoImageSource; }
            set { SetProperty(ref _ProviderLogoImageSource, value); }
        }
        public string ProviderName
        {
            get { return _ProviderName; }
            set { SetProperty(ref _ProviderName, value); }
        }
        public string SendDataText
        {
            get { return _SendDataText; }
            set { SetProperty(ref _SendDataText, value); }
        }

        public bool IsOBS { get; set; }
        public  CardViewDetailViewModel(INavigationService navigationService)
        {
            _Items = new ObservableCollection<CardViewDetailDataSource>();
            commonHelper = new CommonHelper();
            // Runs before navigationService and the commands are assigned, which works because
            // showData reads only DataModels; a null SelectedSessionCardView throws here.
            showData();
            // Page height is the screen height plus a fixed 50.
            this.Height = App.ScreenHeight + 50;
            this.navigationService = navigationService;
            DisplayConsentDetailCommand = new DelegateCommand(DisplayConsentDetail).ObservesCanExecute(() => CanNavigate);
            NavigateOverViewCommand = new DelegateCommand(NavigateOverView).ObservesCanExecute(() => CanNavigate);
        }

        /// <summary>
        /// Overridden to produce the remaining-validity label rather than a type description. It
        /// takes the whole-day difference between the card's StopDate and the session's
        /// CurrentDateTime, ignoring time of day, so a stop date ten days ahead gives 10 and
        /// returns "Nog 10 dagen geldig"; a stop date already passed gives a negative count.
        /// </summary>
        public override string ToString()
        {
                CultureInfo zaldelioCultureInfo = new CultureInfo("nl-NL");
                // The current time is formatted to a string and parsed back; only its Date part is
                // used below.
                string dateInString = Convert.ToDateTime(DataModels.Instance.ObsData.CurrentDateTime).ToString("yyyy/MM/dd HH:MM");
                double days = Convert.ToDateTime(DataModels.Instance.SelectedSessionCardView.CardInformation.StopDate).Date.Subtract(Convert.ToDateTime(dateInString).Date).TotalDays;
                return string.Format($"Nog {days} dagen geldig");
        }
        private async void NavigateOverView()
        {
            // Cleared before the await and restored after it, so the bound commands stay disabled
            // until GoBackAsync completes.
            CanNavigate = false;
            await navigationService.GoBackAsync();
            CanNavigate = true;
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {

        }

        public void OnNavigatedTo(INavigationParameters parameters)
        {
            // Refreshes on the main thread because showData assigns bound properties and replaces
            // Items.
            Device.BeginInvokeOnMainThread(() =>
            {
                showData();
            });
        }

        public void OnNavigatingTo(INavigationParameters parameters)
        {

        }

        public void showData()
        {
            CardViewBackGround = DataModels.Instance.SelectedSessionCardView.BackgroundColor;
            IsShowActiveButton = DataModels.Instance.SelectedSessionCardView.IsShowActiveButton;
            SendDataText = DataModels.Instance.SelectedSessionCardView.SendDataText;
            ProviderName = DataModels.Instance.SelectedSessionCardView.CardInformation.ProviderName;
            // The start date is converted to Dutch form by CommonHelper.
            StartDate=commonHelper.ConvertDateToDutchFormat(DataModels.Instance.SelectedSessionCardView.CardInformation.StartDate);
            ConsentDescription = DataModels.Instance.SelectedSessionCardView.CardInformation.ConsentDescription;
            // A revoked consent shows "Ingetrokken" instead of a day count, so ToString is only
            // called for active cards.
            if (DataModels.Instance.SelectedSessionCardView.CardInformation.ConsentRevoked)
            {
                DaysRemain = "Ingetrokken";
            }
            else
            {
                DaysRemain = this.ToString();
            }

            // The stream factory wraps the provider logo bytes in a new MemoryStream each time the
            // image source asks for it.
            ProviderLogoImageSource = ImageSource.FromStream(() => new MemoryStream(DataModels.Instance.SelectedSessionCardView.CardInformation.ProviderLogo));
            // OBS cards show the expiry line and the "Opslaan en verzenden" permission; other
            // cards get "Eenmalig verzenden" with both the expiry line and the permission hidden.
            if (DataModels.Instance.SelectedSessionCardView.CardInformation.IsOBS)
            {
                ShowObsRelatedFields();
            }
            else
            {
                ShowNonObsRelatedFields();
            }

            List<CardViewDetailDataSource> list = new List<CardViewDetailDataSource>();
            int counter = 0;
            // Runs after the OBS branch, so an empty transfer log hides the permission even when
            // ShowObsRelatedFields has just shown it.
            if (DataModels.Instance.SelectedSessionCardView.ListObsTransactionLogData.Count == 0)
            {
                IsShowPermission = false;
            }
            foreach (TransactionLogData transLogData in DataModels.Instance.SelectedSessionCardView.ListObsTransactionLogData)
            {
                // counter is 1-based, so it equals the list count exactly at the last entry, which
                // is the only item drawn without a divider.
                counter = counter + 1;
                CardViewDetailDataSource objCardViewDetailDataSource = new CardViewDetailDataSource();
                if (transLogData.DataRequestPersons != null)
                {
                    // DataRequestPersons holds a JSON array of DataRequestPerson objects; each
                    // person contributes one name, and the names are joined with " & ".
                    var desrequestPersn = JsonConvert.DeserializeObject<List<DataRequestPerson>>(transLogData.DataRequestPersons);
                    string dataSourceName = string.Empty;
                    string initials = string.Empty;
                    string birthDate = string.Empty;
                    string spaceSeperator = string.Empty;
                    foreach (DataRequestPerson obj in desrequestPersn)
                    {
                        initials = Convert.ToString(obj.Initials);
                        // A person is shown by initials plus surname; without initials, by birth
                        // date alone; with neither, by surname alone. For example, initials "A."
                        // with surname "X" gives "A. X", and a second person with no initials or
                        // birth date and surname "Y" makes the whole text "A. X & Y".
                        if (string.IsNullOrWhiteSpace(initials))
                            birthDate = Convert.ToString(obj.BirthDate);
                        else
                            birthDate = string.Empty;
                        if (!string.IsNullOrWhiteSpace(initials) || (string.IsNullOrWhiteSpace(initials) && string.IsNullOrWhiteSpace(birthDate)))
                            spaceSeperator = " " + Convert.ToString(obj.Surname);
                        else
                            spaceSeperator = string.Empty;
                        dataSourceName += $"{(initials + birthDate + spaceSeperator).Trim()} & ";
                    }
                    // Removes the separator left after the last name; it also strips any '&' or
                    // spaces that end that name.
                    dataSourceName = dataSourceName.TrimEnd('&', ' ');

                    // Bundled Obvevan data is labelled as a group; other types are prefixed with
                    // their own data source name.
                    if (transLogData.Type == "GetObvevanData")
                    {
                        dataSourceName = $"Gebundelde gegevens van {dataSourceName}";
                    }
                    else
                    {
                        dataSourceName = transLogData.DataSourceName + " van " + dataSourceName;
                    }
                    objCardViewDetailDataSource.DataSource = dataSourceName;
                }
                else
                {
                    // Without request persons, only the data source name is shown.
                    objCardViewDetailDataSource.DataSource = transLogData.DataSourceName;
                }

                objCardViewDetailDataSource.ProviderName = transLogData.ObsProvider;
                CultureInfo zaldelioCultureInfo = new CultureInfo("nl-NL");
                var date = Convert.ToDateTime(transLogData.TimeStamp);
                // Formats the timestamp as day, abbreviated Dutch month and two-digit year, then
                // removes any periods the culture puts in the month abbreviation.
                objCardViewDetailDataSource.Date = date.ToString("dd-MMM-yy", zaldelioCultureInfo)?.Replace(".", "");
                if (counter == DataModels.Instance.SelectedSessionCardView.ListObsTransactionLogData.Count)
                    objCardViewDetailDataSource.ShowDivider = false;
                else
                    objCardViewDetailDataSource.ShowDivider = true;

                list.Add(objCardViewDetailDataSource);
            }
            Items = new ObservableCollection<CardViewDetailDataSource>(list);
            // Each row adds 70 + 2 = 72, so three transfers give 216.
            listViewHeight = (70 * Items.Count) + (2 * Items.Count);
        }
        /// <summary>
        /// Obs Model
        /// </summary>
        private void ShowObsRelatedFields()
        {
            IsShowExpireDateAgo = true;          
            Permission = "Opslaan en verzenden";
            IsShowPermission = true;
        }

        /// <summary>
        /// Non Obs Related Fields
        /// </summary>
        private void ShowNonObsRelatedFields() {
            IsShowExpireDateAgo = false;
            Permission = "Eenmalig verzenden";
            IsShowPermission = false;
        }

        /// <summary>
        /// Navigates to the page registered as "Consent", with CanNavigate cleared for the
        /// duration, in the same way as NavigateOverView.
        /// </summary>
        public async void DisplayConsentDetail()
        {
            CanNavigate = false;
            await navigationService.NavigateAsync("Consent");
            CanNavigate = true;
        }
    }
}
