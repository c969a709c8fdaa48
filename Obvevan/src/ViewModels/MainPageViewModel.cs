using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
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
    /// overlay, the error the app came home with (a session that timed out), the way to a card's
    /// detail and the way into a new collection.
    /// </summary>
    public class MainPageViewModel : BaseViewModel, INavigationAware
    {
        private readonly INavigationService navigationService;
        private readonly IApiCallService apiCallService;
        private bool displayRatingPopUp;
        private bool showOverlay;

        public MainPageViewModel(INavigationService navigationService, IApiCallService apiCallService)
        {
            this.navigationService = navigationService;
            this.apiCallService = apiCallService;
            StartCommand = new DelegateCommand(async () => await navigationService.NavigateAsync(Constant.SELECTION_SCREEN));
            RatingCommand = new DelegateCommand<string>(RateApp);
            ErrorOkCommand = new DelegateCommand(HideError);
            RatingPopupDetail = new PopUpDetail
            {
                Title = Constant.RatingPopupDetail.Title.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName),
                Content = Constant.RatingPopupDetail.Content,
                NextStepText = Constant.RatingPopupDetail.NextStepText,
                AlterNativeNextStepText = Constant.RatingPopupDetail.AlterNativeNextStepText
            };
            LoadSessionCards();
            if (DataModels.Instance.ErrorType != null)
            {
                Error = Constant.ErrorList.FirstOrDefault(x => x.ErrorType == DataModels.Instance.ErrorType);
                ShowOverlay = true;
                DisplayErrorPopUp = true;
            }
            AskForRating();
        }

        public DelegateCommand StartCommand { get; }

        /// <summary>The rating pop-up's answer: its yes or its no text.</summary>
        public DelegateCommand<string> RatingCommand { get; }

        public DelegateCommand ErrorOkCommand { get; }

        public PopUpDetail RatingPopupDetail { get; }

        private bool displayErrorPopUp;
        public bool DisplayErrorPopUp
        {
            get { return displayErrorPopUp; }
            set { SetProperty(ref displayErrorPopUp, value); }
        }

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
            SessionCards.Clear();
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

        /// <summary>
        /// The detail page lists what the back end logged for the card's session.
        /// </summary>
        public async Task NavigateToCardDetail()
        {
            var card = DataModels.Instance.SelectedSessionCardView;
            var log = await apiCallService.GetTransactionLogData(card.CardInformation.SessionId, DataModels.Instance.FirebaseTokenId);
            if (!log.HasError)
            {
                card.ListObsTransactionLogData = log.Result.TransactionLogData;
            }
            await navigationService.NavigateAsync("CardViewDetail");
        }

        /// <summary>
        /// Back from a card's pages the cards are read again, so a revoked consent shows as such.
        /// </summary>
        public new void OnNavigatedTo(INavigationParameters parameters)
        {
            LoadSessionCards();
        }

        /// <summary>
        /// Once data was sent (IRatingDetailService keeps that), home asks for a rating if it was
        /// never asked before; the page's "Rating" message shows the pop-up a moment later, unless
        /// the user has left home meanwhile (a card or About turns AskAppRating off).
        /// </summary>
        private async void AskForRating()
        {
            var rating = DependencyService.Get<IRatingDetailService>().GetRatingDetail();
            if (!Constant.EnableRating || !rating.Item3 || rating.Item1 != RatingStatus.NotYetPrompted.ToString())
            {
                return;
            }
            DataModels.Instance.AskAppRating = true;
            await Task.Delay(2000);
            if (DataModels.Instance.AskAppRating)
            {
                MessagingCenter.Send(this, "Rating", string.Empty);
            }
        }

        /// <summary>
        /// Keeps the answer on the device and reports it for the newest card's session; yes opens
        /// the store page, as About's rating button does.
        /// </summary>
        private async void RateApp(string answer)
        {
            DisplayRatingPopUp = false;
            ShowOverlay = false;
            DataModels.Instance.AskAppRating = false;
            var given = answer == RatingPopupDetail.NextStepText;
            DependencyService.Get<IRatingDetailService>().SaveRatingDetail(given ? RatingStatus.Given : RatingStatus.Deny);
            await apiCallService.UpdateRateAppStatus(SessionCards.FirstOrDefault()?.CardInformation.SessionId, DataModels.Instance.FirebaseTokenId);
            if (given)
            {
                Device.OpenUri(new Uri(ProviderProperties.PlayStoreURL));
            }
        }

        private void HideError()
        {
            DisplayErrorPopUp = false;
            ShowOverlay = false;
            DataModels.Instance.ErrorType = null;
        }
    }
}
