using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading.Tasks;
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Themes;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
    /// <summary>
    /// Home page of the QR app: the consent cards kept on the device, the rating pop-up with its
    /// overlay, the way to a card's detail and the way into a new collection.
    /// </summary>
    public class MainPageViewModel : BaseViewModel
    {
        private readonly INavigationService navigationService;
        private bool displayRatingPopUp;
        private bool showOverlay;

        public MainPageViewModel(INavigationService navigationService)
        {
            this.navigationService = navigationService;
            StartCommand = new DelegateCommand(async () => await navigationService.NavigateAsync(Constant.SELECTION_SCREEN));
            LoadSessionCards();
        }

        public DelegateCommand StartCommand { get; }

        public ProviderProperties ProviderProperties
        {
            get { return DataModels.Instance.ProviderProperties; }
        }

        /// <summary>
        /// The consent cards shown on the page.
        /// </summary>
        public ObservableCollection<SeesionCardView> SessionCards { get; } = new ObservableCollection<SeesionCardView>();

        public bool DisplayRatingPopUp
        {
            get { return displayRatingPopUp; }
            set { SetProperty(ref displayRatingPopUp, value); }
        }

        public bool ShowOverlay
        {
            get { return showOverlay; }
            set { SetProperty(ref showOverlay, value); }
        }

        /// <summary>
        /// The Firebase token arrives this way on iOS only; this program has no iOS head.
        /// </summary>
        public void handleDataForiOS()
        {
        }

        /// <summary>
        /// The cards stored when data was sent (IObsData), newest first; the detail and consent
        /// pages read them and today's date from DataModels.ObsData.
        /// </summary>
        private void LoadSessionCards()
        {
            var cards = DependencyService.Get<IObsData>().GetObsData_LiteDB() ?? new List<CardInformation>();
            DataModels.Instance.ObsData = new ObsResultData { CardInfoResultData = cards, CurrentDateTime = DateTime.Now };
            CommonHelper commonHelper = new CommonHelper();
            foreach (var card in cards)
            {
                SessionCards.Add(new SeesionCardView
                {
                    CardInformation = card,
                    BackgroundColor = Color.FromHex(Constant.NAVIGATION_BAR_BG_COLOR),
                    IsShowActiveButton = !card.ConsentRevoked,
                    SendDataText = card.IsOBS ? "Opslaan en verzenden" : "Eenmalig verzenden",
                    ProviderLogoImageSource = ImageSource.FromStream(() => new MemoryStream(card.ProviderLogo)),
                    CardStartDate = commonHelper.ConvertDateToDutchFormat(card.StartDate)
                });
            }
        }

        public async Task NavigateToCardDetail()
        {
            await navigationService.NavigateAsync("CardViewDetail");
        }
    }
}
