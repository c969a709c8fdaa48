using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Obvevan.Model;
using Obvevan.Themes;
using Prism.Navigation;

namespace Obvevan.ViewModels
{
    /// <summary>
    /// Home page of the QR app: the rating pop-up with its overlay, and the way to a card's detail.
    /// </summary>
    public class MainPageViewModel : BaseViewModel
    {
        private readonly INavigationService navigationService;
        private bool displayRatingPopUp;
        private bool showOverlay;

        public MainPageViewModel(INavigationService navigationService)
        {
            this.navigationService = navigationService;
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

        public async Task NavigateToCardDetail()
        {
            await navigationService.NavigateAsync("CardViewDetail");
        }
    }
}
