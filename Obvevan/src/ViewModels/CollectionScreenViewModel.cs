/*
 * Holds the state of a three-tab collection screen and its close-confirmation popup for a
 * session's provider. The constructor marks the first tab as selected by giving it distinct
 * colors, text style, margin and divider height, and reads the provider name and properties from
 * the shared DataModels instance. The close flow runs through three commands: ShowPopUp sets
 * DisplayPopUp, StopButtonClick clears it, and HidePopup calls DataModels.Instance.Clear and then
 * navigates to MainPage. A MessagingCenter subscription made in the constructor also lets other
 * code send this screen to MainPage.
 */
using System;
using Prism.Commands;
using Prism.Navigation;
using Obvevan.Themes;
using Obvevan.Model;
using Xamarin.Forms;
using Obvevan.Constants;

namespace Obvevan.ViewModels
{
    /// <summary>
    /// Class For Implementing Collection Screen Part 1,2,3 - March Sprint
    /// </summary>
    class CollectionScreenViewModel : BaseViewModel, INavigationAware
    {
        #region Fields
        /// <summary>
        /// Used by every navigation method and by the MessagingCenter callback.
        /// </summary>
        protected INavigationService navigationService;
        /// <summary>
        /// Each of the three tabs has its own fill color, text color, divider height, margin and
        /// text style field, and all of them get their starting values in the constructor.
        /// </summary>
        private Color _Tab1Color;
        private Color _Tab2Color;
        private Color _Tab3Color;

        private Color _Tab1TextColor;
        private Color _Tab2TextColor;
        private Color _Tab3TextColor;
        private int _Tab1DividerHeight;
        private int _Tab2DividerHeight;
        private int _Tab3DividerHeight;
        private bool _IsShowClose;
        private Thickness _Tab1Margin;
        private Thickness _Tab2Margin;
        private Thickness _Tab3Margin;
        private Style _Tab1TextStyle;
        private Style _Tab2TextStyle;
        private Style _Tab3TextStyle;
        private string _ProviderName;
        /// <summary>
        /// Backs DisplayPopUp, which shows or hides the close confirmation.
        /// </summary>
        private bool isPopUp;
        private ProviderProperties providerProperties;

        /// <summary>
        /// On press of close button should show the confirmation popup
        /// </summary>
        public DelegateCommand ShowPopUp { get; set; }

        /// <summary>
        /// On press of yes, button should navigate to home page
        /// </summary>
        public DelegateCommand HidePopup { get; set; }


        /// <summary>
        /// On press of no, button should remove popup
        /// </summary>
        public DelegateCommand StopButtonClick { get; set; }

        public ProviderProperties ProviderProperties
        {
            get { return providerProperties; }
            set { SetProperty(ref providerProperties, value); }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// March Sprint - CollectionScreenViewModel for tab and collection screen UI
        /// </summary>
        /// <param name="navigationService"></param>
        public CollectionScreenViewModel(INavigationService navigationService)
        {
            this.navigationService = navigationService;
            // Reads through ObvevanSessionConfig.providerConfig.providerData, so the session
            // configuration must be loaded before this view model is built.
            ProviderName = DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName;
            ProviderProperties = DataModels.Instance.ProviderProperties;
            // Tab 1 starts selected, with dark fill and text, medium font and a 3-unit divider,
            // while tabs 2 and 3 share a grey fill, grey text, regular font and a 1-unit divider.
            Tab1Color = Color.FromHex("#1B404D");
            Tab2Color = Color.FromHex("#DFDFDF");
            Tab3Color = Color.FromHex("#DFDFDF");
            // Top margin plus divider height is 13 for every tab (10 + 3 and 12 + 1).
            Tab1Margin = new Thickness(0, 10, 0, 0);
            Tab2Margin = new Thickness(0, 12, 0, 0);
            Tab3Margin = new Thickness(0, 12, 0, 0);
            Tab1TextColor = Color.FromHex("#1B404D");
            Tab2TextColor = Color.FromHex("#8A8A8A");
            Tab3TextColor = Color.FromHex("#8A8A8A");
            // The as cast gives null if the resource under that key is not a Style.
            Tab1TextStyle = Application.Current.Resources["FontMediumLabel"] as Style;
            Tab2TextStyle = Application.Current.Resources["FontRegularLabel"] as Style;
            Tab3TextStyle = Application.Current.Resources["FontRegularLabel"] as Style;
            Tab1DividerHeight = 3;
            Tab2DividerHeight = 1;
            Tab3DividerHeight = 1;
            IsShowClose = true;
            ShowPopUp = new DelegateCommand(ShowPopUpCommand);
            HidePopup = new DelegateCommand(HidePopUpCommand);
            StopButtonClick = new DelegateCommand(StopButtonClickCommand);


            // The subscriber is the literal string "ViewModel", and only the argument "MainPage"
            // triggers navigation; any other argument sent with the "Collection" message is
            // ignored.
            MessagingCenter.Subscribe<string, string>("ViewModel", "Collection", (sender, arg) => {
                if(arg == "MainPage")
                    navigationService.NavigateAsync("MainPage");
            });
        }
        #endregion

        /// <summary>
        /// Page Navigation to Home page
        /// </summary>
        public  void GoToMainPage()
        {
            // The navigation task is not awaited, so the method returns before the page change
            // completes.
            navigationService.NavigateAsync("MainPage");
        }

        /// <summary>
        /// Page Navigation to the PDF of a collection started without an invite
        /// </summary>
        public void GoToPdfPage()
        {
            // Navigates to the page registered under Constant.PDF_SCREEN, also without awaiting.
            navigationService.NavigateAsync(Constant.PDF_SCREEN);
        }

        /// <summary>
        /// On Pressing Close Button
        /// </summary>
        private void ShowPopUpCommand()
        {
            // Only raises the flag; the popup appears through whatever binds to DisplayPopUp.
            DisplayPopUp = true;
        }

        /// <summary>
        /// On Pressing YES Button
        /// </summary>
        private void HidePopUpCommand()
        {
            // Clears the shared DataModels state first, then navigates without awaiting; the popup
            // flag is not reset here.
            DataModels.Instance.Clear();
            navigationService.NavigateAsync("MainPage");
        }

        /// <summary>
        /// On Pressing No button
        /// </summary>
        private void StopButtonClickCommand()
        {
            // Hides the popup and leaves the screen and its data as they were.
            DisplayPopUp = false;
        }

        #region Getter and Setter For CollectionPart 1 Tab and CollectionPart 2,3 Commands   


        /// <summary>
        /// True while the close confirmation is shown; set by ShowPopUpCommand and cleared by
        /// StopButtonClickCommand.
        /// </summary>
        public bool DisplayPopUp
        {
            get
            {
                return isPopUp;
            }
            set
            {
                SetProperty(ref isPopUp, value);
            }
        }
        /// <summary>
        /// Margins, styles and colors below are per-tab bindable values; to move the selection, a
        /// tab's color, text color, style, margin and divider height need to be set together to
        /// follow the constructor's selected and unselected pattern.
        /// </summary>
        public Thickness Tab1Margin
        {
            get
            {
                return _Tab1Margin;
            }
            set
            {
                SetProperty(ref _Tab1Margin, value);
            }
        }
        public Style Tab1TextStyle
        {
            get
            {
                return _Tab1TextStyle;
            }
            set
            {
                SetProperty(ref _Tab1TextStyle, value);
            }
        }
        public Style Tab2TextStyle
        {
            get
            {
                return _Tab2TextStyle;
            }
            set
            {
                SetProperty(ref _Tab2TextStyle, value);
            }
        }
        public Style Tab3TextStyle
        {
            get
            {
                return _Tab3TextStyle;
            }
            set
            {
                SetProperty(ref _Tab3TextStyle, value);
            }
        }
        public Thickness Tab2Margin
        {
            get
            {
                return _Tab2Margin;
            }
            set
            {
                SetProperty(ref _Tab2Margin, value);
            }
        }
        public Thickness Tab3Margin
        {
            get
            {
                return _Tab3Margin;
            }
            set
            {
                SetProperty(ref _Tab3Margin, value);
            }
        }
        /// <summary>
        /// Fill color of tab 1; it starts at the selected color #1B404D, the same value as
        /// Tab1TextColor.
        /// </summary>
        public Color Tab1Color
        {
            get
            {
                return _Tab1Color;
            }
            set
            {
                SetProperty(ref _Tab1Color, value);
            }
        }
        public Color Tab2Color
        {
            get
            {
                return _Tab2Color;
            }
            set
            {
                SetProperty(ref _Tab2Color, value);
            }
        }
        public Color Tab3Color
        {
            get
            {
                return _Tab3Color;
            }
            set
            {
                SetProperty(ref _Tab3Color, value);
            }
        }
        public Color Tab1TextColor
        {
            get
            {
                return _Tab1TextColor;
            }
            set
            {
                SetProperty(ref _Tab1TextColor, value);
            }
        }
        public Color Tab2TextColor
        {
            get
            {
                return _Tab2TextColor;
            }
            set
            {
                SetProperty(ref _Tab2TextColor, value);
            }
        }
        public Color Tab3TextColor
        {
            get
            {
                return _Tab3TextColor;
            }
            set
            {
                SetProperty(ref _Tab3TextColor, value);
            }
        }
        /// <summary>
        /// Provider name from the session configuration, set once in the constructor.
        /// </summary>
        public string ProviderName
        {
            get
            {
                return _ProviderName;
            }
            set
            {
                SetProperty(ref _ProviderName, value);
            }
        }
        /// <summary>
        /// Divider heights start at 3 for the selected tab and 1 for the others.
        /// </summary>
        public int Tab1DividerHeight
        {
            get
            {
                return _Tab1DividerHeight;
            }
            set
            {
                SetProperty(ref _Tab1DividerHeight, value);
            }
        }
        public int Tab2DividerHeight
        {
            get
            {
                return _Tab2DividerHeight;
            }
            set
            {
                SetProperty(ref _Tab2DividerHeight, value);
            }
        }
        public int Tab3DividerHeight
        {
            get
            {
                return _Tab3DividerHeight;
            }
            set
            {
                SetProperty(ref _Tab3DividerHeight, value);
            }
        }
        /// <summary>
        /// Set true in the constructor so the close button, which starts the ShowPopUp flow, is
        /// visible.
        /// </summary>
        public bool IsShowClose
        {
            get
            {
                return _IsShowClose;
            }
            set
            {
                SetProperty(ref _IsShowClose, value);
            }
        }

        #endregion

    }
}
