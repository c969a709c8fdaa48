/*
 * Hosts a three-step flow inside NavContent, swapping the hosted view (data source info, welcome,
 * finished) and restyling three progress bars in response to string commands published through the
 * shared DataModels.Instance object. Handlers are attached in OnAppearing and detached in
 * OnDisappearing, so the page reacts only while it is on screen. Some events are passed on to the
 * view model of the hosted child view, and moves to the main or PDF page go through
 * CollectionScreenViewModel.
 */
using System;
using System.Linq;
using Obvevan.Model;
using Obvevan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Obvevan.Controls;
using Obvevan.Constants;
using Obvevan.Enums;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionScreen : ContentPage
    {
        /// <summary>
        /// Null until a "NavWelComeScreen" command arrives, so the notification handlers do nothing
        /// before then. It is not reset when another view replaces it, so forwarding keeps going to
        /// the last welcome screen created.
        /// </summary>
        WelcomeScreen welcomeScreen;
        /// <summary>
        /// Set by the constructor and replaced on each "DataSourceInfo" command; LormenixNavigation
        /// forwards to whichever instance this holds.
        /// </summary>
        DataSourceInfo dataSourceInfo;

        /// <summary>
        /// Clears whatever the XAML placed in NavContent and starts the flow at step one with a
        /// fresh data source view.
        /// </summary>
        public CollectionScreen()
        {
            InitializeComponent();
            NavContent.Children.Clear();
            dataSourceInfo = new DataSourceInfo();
            NavContent.Children.Add(dataSourceInfo);
        }

        /// <summary>
        /// Removes the same method-group delegates added in OnAppearing; they compare equal, so
        /// each -= removes one subscription. Without this, the long-lived DataModels.Instance would
        /// keep the page reachable and go on calling it while hidden.
        /// </summary>
        protected override void OnDisappearing()
        {
            DataModels.Instance.NavigationEventHandler -= navigation;
            DataModels.Instance.NotificationPermissionEventHandler -= NotificationPermissionEventHandler;
            DataModels.Instance.NotificationCustomPopUpEventHandler -= NotificationCustomPopupEventHandler;
            DataModels.Instance.LormenixEventHandler -= LormenixNavigation;
            DataModels.Instance.DisplayMandatoryAlertEventHandler -= DisplayMandatoryAlertNavigation;
        }

        /// <summary>
        /// Each appearance adds one subscription per handler, and OnDisappearing removes it again.
        /// Together they keep exactly one subscription per handler while visible.
        /// </summary>
        protected override void OnAppearing()
        {
            DataModels.Instance.NavigationEventHandler += navigation;
            DataModels.Instance.NotificationPermissionEventHandler += NotificationPermissionEventHandler;
            DataModels.Instance.NotificationCustomPopUpEventHandler += NotificationCustomPopupEventHandler;
            DataModels.Instance.LormenixEventHandler += LormenixNavigation;
            DataModels.Instance.DisplayMandatoryAlertEventHandler += DisplayMandatoryAlertNavigation;
        }

        /// <summary>
        /// Hard-casts the welcome screen's BindingContext, so that context must be a
        /// WelcomeScreenViewModel for the call to go through.
        /// </summary>
        public void NotificationPermissionEventHandler(object sender, EventArgs e)
        {
            if (welcomeScreen != null)
            {
                ((WelcomeScreenViewModel)welcomeScreen.BindingContext).NotificationPermissionEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Passes the event to the current data source view's view model, which must be a
        /// DataSourceInfoViewModel.
        /// </summary>
        private void LormenixNavigation(object sender, EventArgs e)
        {
            if (dataSourceInfo != null)
            {
                ((DataSourceInfoViewModel)dataSourceInfo.BindingContext).LormenixEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Reads the data source name from TriggerDisplayMandatoryAlert rather than from the event
        /// args. It fills the "{datasource}" placeholder of a shared error template, shows the
        /// alert, then puts the template text back.
        /// </summary>
        private async void DisplayMandatoryAlertNavigation(object sender, EventArgs e)
        {
            string navigationText = DataModels.Instance.TriggerDisplayMandatoryAlert;
            string errContent = string.Empty;
            string errTitle = string.Empty;
            Error error = new Error();

            // ErrorList must hold an entry of this ErrorType; otherwise FirstOrDefault yields null
            // and the next line throws.
            error = Constant.ErrorList.Where(x => x.ErrorType == ErrorType.LoginWithDatasourceAvailabilityZero).FirstOrDefault();
            // The originals are saved because the following Replace calls write into the shared
            // list entry itself, not into a copy.
            errContent = error.Content;
            errTitle = error.Title;
            // Example: Title "{datasource} unavailable" with navigationText "X" becomes "X
            // unavailable" for this alert only.
            error.Title = error.Title.Replace("{datasource}", navigationText);
            error.Content = error.Content.Replace("{datasource}", navigationText);

            // The restore below runs only after the user dismisses the alert. Until then, the
            // shared entry holds the substituted text, and the restore is what keeps the
            // placeholder for the next alert.
            await DisplayAlert(error.Title, error.Content, error.NextStepText);

            error.Content = errContent;
            error.Title = errTitle;
        }

        /// <summary>
        /// Like NotificationPermissionEventHandler, this does nothing until a welcome screen has
        /// been created.
        /// </summary>
        public void NotificationCustomPopupEventHandler(object sender, EventArgs e)
        {
            if (welcomeScreen != null)
            {
                ((WelcomeScreenViewModel)welcomeScreen.BindingContext).NotificationCustomPopupEventHandler(sender, e);
            }
        }

        /// <summary>
        /// The command comes from TriggerNavigationEvent, so whoever raises the event must set that
        /// property first; strings that match no branch are ignored. For the active bar, margin top
        /// 10 plus height 3 gives 13, and for the inactive bars 12 plus 1 also gives 13, so all
        /// bottom edges line up.
        /// </summary>
        private void navigation(object sender, EventArgs e)
        {
            string navigationText = DataModels.Instance.TriggerNavigationEvent;

            // Step three: shows the finished view, highlights the third bar, hides the close icon
            // and clears any overlay.
            if (navigationText == "AddFinishScreen")
            {
                NavContent.Children.Clear();
                NavContent.Children.Add(new FinishedScreen());

                CloseIcon.IsVisible = false;
                Slider1.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider2.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider3.BackgroundColor = Color.FromHex("#1B404D");
                Slider1.Margin = new Thickness(0, 12, 0, 0);
                Slider2.Margin = new Thickness(0, 12, 0, 0);
                Slider3.Margin = new Thickness(0, 10, 0, 0);
                Slider1Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;
                Slider2Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;
                Slider3Text.Style = Application.Current.Resources["FontMediumLabel"] as Style;
                Slider1.HeightRequest = 1;
                Slider2.HeightRequest = 1;
                Slider3.HeightRequest = 3;
                Slider1Text.TextColor = Color.FromHex("#8A8A8A");
                Slider2Text.TextColor = Color.FromHex("#8A8A8A");
                Slider3Text.TextColor = Color.FromHex("#1B404D");

                Overlay.IsVisible = false;
            }
            else if (navigationText == "DataSourceInfo")
            {
                // Step one: highlights the first bar; CloseIcon keeps whatever visibility it had
                // before.
                NavContent.Children.Clear();
                // The field is pointed at the new instance so LormenixNavigation forwards to the view
                // that is actually shown.
                dataSourceInfo = new DataSourceInfo();
                NavContent.Children.Add(dataSourceInfo);

                Slider1.BackgroundColor = Color.FromHex("#1B404D");
                Slider2.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider3.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider1.Margin = new Thickness(0, 10, 0, 0);
                Slider2.Margin = new Thickness(0, 12, 0, 0);
                Slider3.Margin = new Thickness(0, 12, 0, 0);
                Slider1Text.Style = Application.Current.Resources["FontMediumLabel"] as Style;
                Slider2Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;
                Slider3Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;

                Slider1.HeightRequest = 3;
                Slider2.HeightRequest = 1;
                Slider3.HeightRequest = 1;
                Slider1Text.TextColor = Color.FromHex("#1B404D");
                Slider2Text.TextColor = Color.FromHex("#8A8A8A");
                Slider3Text.TextColor = Color.FromHex("#8A8A8A");

                Overlay.IsVisible = false;
            }
            else if (navigationText == "MainPage")
            {
                // The "as" cast makes this a no-op when the BindingContext is not a
                // CollectionScreenViewModel, and so does the "?." on the PDF branch below.
                var viewModel = this.BindingContext as CollectionScreenViewModel;
                if (viewModel != null)
                {
                    viewModel.GoToMainPage();
                }
            }
            else if (navigationText == Constant.PDF_SCREEN)
            {
                (this.BindingContext as CollectionScreenViewModel)?.GoToPdfPage();
            }
            else if (navigationText == "HideNavigationBar")
            {
                // Hides the top navigation; "ShowNavigationBar" reverses exactly these three
                // elements.
                navGrid.IsVisible = false;
                navTop.IsVisible = false;
                navTopLabel.IsVisible = false;

            }
            else if (navigationText == "ShowNavigationBar")
            {
                navGrid.IsVisible = true;
                navTop.IsVisible = true;
                navTopLabel.IsVisible = true;
            }

            else if (navigationText == "ShowOverlay")
            {
                // The overlay set here is also cleared by the three branches that replace
                // NavContent.
                Overlay.IsVisible = true;
            }

            else if (navigationText == "HideOverlay")
            {
                Overlay.IsVisible = false;
            }
            else if (navigationText == "NavWelComeScreen")
            {
                // Each command builds a new WelcomeScreen and stores it in the field, so the
                // notification handlers reach the view actually shown.
                NavContent.Children.Clear();
                welcomeScreen = new WelcomeScreen();
                NavContent.Children.Add(welcomeScreen);

                CloseIcon.IsVisible = true;
                Slider1.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider2.BackgroundColor = Color.FromHex("#1B404D");
                Slider3.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider1.Margin = new Thickness(0, 12, 0, 0);
                Slider2.Margin = new Thickness(0, 10, 0, 0);
                Slider3.Margin = new Thickness(0, 12, 0, 0);
                Slider1Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;
                Slider2Text.Style = Application.Current.Resources["FontMediumLabel"] as Style;
                Slider3Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;

                Slider1.HeightRequest = 1;
                Slider2.HeightRequest = 3;
                Slider3.HeightRequest = 1;
                Slider1Text.TextColor = Color.FromHex("#8A8A8A");
                Slider2Text.TextColor = Color.FromHex("#1B404D");
                Slider3Text.TextColor = Color.FromHex("#8A8A8A");

                Overlay.IsVisible = false;
            }

            else if (navigationText == "MoveLineToFinish")
            {
                // Only restyles the bars for step three. NavContent and the overlay stay as they
                // are, unlike "AddFinishScreen".
                CloseIcon.IsVisible = true;
                Slider1.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider2.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider3.BackgroundColor = Color.FromHex("#1B404D");
                Slider1.Margin = new Thickness(0, 12, 0, 0);
                Slider2.Margin = new Thickness(0, 12, 0, 0);
                Slider3.Margin = new Thickness(0, 10, 0, 0);
                Slider1Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;
                Slider2Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;
                Slider3Text.Style = Application.Current.Resources["FontMediumLabel"] as Style;

                Slider1.HeightRequest = 1;
                Slider2.HeightRequest = 1;
                Slider3.HeightRequest = 3;
                Slider1Text.TextColor = Color.FromHex("#8A8A8A");
                Slider2Text.TextColor = Color.FromHex("#8A8A8A");
                Slider3Text.TextColor = Color.FromHex("#1B404D");

            }
            else if (navigationText == "MoveLineToWelComeScreen")
            {

                // Restyles the bars to step two without replacing NavContent or touching the
                // overlay.
                CloseIcon.IsVisible = true;
                Slider1.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider2.BackgroundColor = Color.FromHex("#1B404D");
                Slider3.BackgroundColor = Color.FromHex("#DFDFDF");
                Slider1.Margin = new Thickness(0, 12, 0, 0);
                Slider2.Margin = new Thickness(0, 10, 0, 0);
                Slider3.Margin = new Thickness(0, 12, 0, 0);
                Slider1Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;
                Slider2Text.Style = Application.Current.Resources["FontMediumLabel"] as Style;
                Slider3Text.Style = Application.Current.Resources["FontRegularLabel"] as Style;

                Slider1.HeightRequest = 1;
                Slider2.HeightRequest = 3;
                Slider3.HeightRequest = 1;
                Slider1Text.TextColor = Color.FromHex("#8A8A8A");
                Slider2Text.TextColor = Color.FromHex("#1B404D");
                Slider3Text.TextColor = Color.FromHex("#8A8A8A");
            }
        }

        /// <summary>
        /// Returning true marks the hardware back press as handled, so it never pops this page;
        /// leaving the flow goes through the navigation commands instead.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
