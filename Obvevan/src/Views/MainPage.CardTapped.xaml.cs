using Xamarin.Forms;

using Obvevan.Common;
using Obvevan.Model;
using Obvevan.ViewModels;

namespace Obvevan.Views
{
    public partial class MainPage : ContentPage
    {
        #region Methods

        /// <summary>Opens the detail page of the tapped session card.</summary>
        /// <param name="sender">The list view holding the cards.</param>
        /// <param name="e">The tapped item.</param>
        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (!CanExecute)
            {
                return;
            }

            // Cleared before any await so that taps arriving while navigation is in progress are
            // ignored.
            CanExecute = false;

            SeesionCardView card = e.Item as SeesionCardView;
            ((ListView)sender).SelectedItem = null;

            DataModels.Instance.SelectedSessionCardView = card;

            MainPageViewModel viewModel = BindingContext as MainPageViewModel;
            // The app-rating prompt is turned off on every tap, even when there is no view model
            // to navigate.
            DataModels.Instance.AskAppRating = false;

            if (viewModel != null)
            {
                await viewModel.NavigateToCardDetail();
            }

            // Reset only after navigation completes, so the card list accepts taps again.
            CanExecute = true;
        }

        #endregion
    }
}
