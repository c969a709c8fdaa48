/*
 * Code-behind for the main page: it hides navigation chrome, gives the session list its card
 * template, and reacts to view-model messages by showing a rating pop-up or handing token data
 * back to the view model. Tap handlers open configured links or swap the root page, and the
 * hardware back button is swallowed.
 */
using System;
using Obvevan.Controls;
using Obvevan.Model;
using Obvevan.ViewModels;
using Xamarin.Forms;

namespace Obvevan.Views
{
	public partial class MainPage : ContentPage
	{
		public string SelectedElement { get; set; }

		public double? ScrollViewCoordinateY { get; set; }
		public double? PageTitleCoordinateY { get; set; }
		public double? FAQButtonCoordinateY { get; set; }
		public bool CanExecute { get; set; }

		public MainPage()
		{
            CanExecute = true;

            NavigationPage.SetHasNavigationBar(this, false);
            NavigationPage.SetHasBackButton(this, false);

            InitializeComponent();
            // Must follow InitializeComponent, since SessionCardList exists only once the XAML is
            // loaded.
            SessionCardList.ItemTemplate = new DataTemplate(new CardTemplateLoader().LoadDataTemplate);

			// Both handlers cast BindingContext to MainPageViewModel, so any other binding context
			// makes viewModel null and the handler throws.
			MessagingCenter.Subscribe<MainPageViewModel, string>(this, "Rating", (sender, arg) => {
				var viewModel = BindingContext as MainPageViewModel;
				viewModel.DisplayRatingPopUp = true;
				viewModel.ShowOverlay = true;
				// Fades the pop-up to full opacity over 2000 ms.
				RatingPopUp.FadeTo(1, 2000);
			});

			MessagingCenter.Subscribe<MainPageViewModel, string>(this, "FirebaseToken", (sender, arg) => {
				var viewModel = BindingContext as MainPageViewModel;
				viewModel.handleDataForiOS();
			});
        }

        private async void OmItemTapped(object sender, ItemTappedEventArgs e)
		{
		}

		/// <summary>
		/// Sums Y of the view and of each ancestor until the parent is null or the App, e.g. view Y
		/// 10 inside a layout at Y 50 gives 60. Every ancestor below App must be a VisualElement or
		/// the cast throws.
		/// </summary>
		public double GetScreenCoordinates(VisualElement view)
		{
			var y = view.Y;
			if (view.Parent.GetType() != typeof(App))
			{
				var currentParent = (VisualElement)view.Parent;
				while (currentParent != null)
				{
					y += currentParent.Y;

					if (currentParent.Parent == null || currentParent.Parent.GetType() == typeof(App))
					{
						currentParent = null;
					}
					else
					{
						currentParent = (VisualElement)currentParent.Parent;
					}

					if (Parent.GetType() == typeof(ScrollView)) break;
				}
			}

			return y;
		}

		async void disclaimerLink_Tapped(System.Object sender, EventArgs e)
		{
			await Navigation.PushAsync(new Disclaimer());
		}

		void MainPageHyperLink1_Tapped(object sender, EventArgs e)
		{
			string link = DataModels.Instance.ProviderProperties.AlemeneVoorwaardenLink;
			// A null or empty link does nothing; a malformed one makes new Uri throw.
			if (!string.IsNullOrEmpty(link))
			{
				Device.OpenUri(new Uri(link));
			}
		}

		void MainPageHyperLink2_Tapped(object sender, EventArgs e)
		{
			string link = DataModels.Instance.ProviderProperties.PrivacyLink;
			if (!string.IsNullOrEmpty(link))
			{
				Device.OpenUri(new Uri(link));
			}
		}
		void MainPageHyperLink3_Tapped(object sender, EventArgs e)
		{
			string link = DataModels.Instance.ProviderProperties.VeelGesteldeVragenLink;
			if (!string.IsNullOrEmpty(link))
			{
				Device.OpenUri(new Uri(link));
			}
		}

		async void OpenAboutLink(System.Object sender, EventArgs e)
		{
			DataModels.Instance.AskAppRating = false;
			// Replacing the root page leaves nothing behind to go back to.
			Application.Current.MainPage = new NavigationPage(new AboutPage());
		}

		protected override bool OnBackButtonPressed()
		{
			// Returning true consumes the back press, so it never leaves this page.
			return true;
		}
	}
}
