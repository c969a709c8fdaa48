/*
 * Builds the session-type selection page entirely in code, with no XAML, and lets Prism autowire
 * its view model. Each text, command and visibility binding uses a property path on that view
 * model. The "Ja" and "Nee" cards and the header links only raise bound commands. The dimmed
 * overlay and the popups share the single grid row with the content, and the view model shows or
 * hides them through bound flags.
 */
using Obvevan.Constants;
using Obvevan.Controls;
using Obvevan.Model;
using Obvevan.Services.Interface;
using Prism.Mvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectionScreen : ContentPage
    {
        private static readonly Color DarkTextColor = Color.FromHex("#1B404D");
        private static readonly Color CloseTextColor = Color.FromHex("#58B3BB");

        private StackLayout st1;
        private MaterialFrame MainFrame;
        private Image QRCodeImage;
        private PopUpControl PopUpControl;
        private CustomImage ProgressBarImage;
        private PopUpControl FPCheckPopUpControl;
        private CustomImage FPCheckProgressBarImage;

        public SelectionScreen(IWebviewCookieManager cookieManager, IFileHelper fileHelper, IWebsiteService websiteService)
        {
            InitializeComponent();
        }

        /// <summary>
        /// All layers sit in row 0 of rootGrid, and a child added later draws above earlier ones.
        /// So the overlay goes in after st1 and before the popups, which lets it dim the cards
        /// without covering any popup.
        /// </summary>
        private void InitializeComponent()
        {
            ViewModelLocator.SetAutowireViewModel(this, true);
            Title = "Obvevan";

            var rootGrid = new Grid { BackgroundColor = Color.White };
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            // Main selection content
            st1 = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Padding = new Thickness(0),
                Margin = new Thickness(0),
                BackgroundColor = Color.White
            };
            Grid.SetRow(st1, 0);

            var headerLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 16, 0, 0)
            };

            var closeLayout = new StackLayout
            {
                Padding = new Thickness(16),
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            AddTapCommand(closeLayout, "CloseCommand");
            closeLayout.Children.Add(new Label
            {
                Text = "Sluiten",
                TextColor = CloseTextColor,
                FontSize = 15,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = FindStyle("FontSemiBoldLabel")
            });
            headerLayout.Children.Add(closeLayout);

            var infoLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(10, 10, 0, 10)
            };
            AddTapCommand(infoLayout, "ShowSessionTypeInfoPopUpCommand");
            infoLayout.Children.Add(new Image
            {
                Source = ImageSource.FromFile("question.png"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 16, 0)
            });
            headerLayout.Children.Add(infoLayout);
            st1.Children.Add(headerLayout);

            st1.Children.Add(new Label
            {
                Text = "Is je gevraagd om je gegevens met de Obvevan-app te verzamelen?",
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                TextColor = DarkTextColor,
                FontSize = 20,
                Margin = new Thickness(16),
                Style = FindStyle("FontSemiBoldLabel")
            });

            // Invited by a website or adviser
            MainFrame = new MaterialFrame
            {
                Margin = new Thickness(16, 0, 16, 0),
                HeightRequest = 70,
                IsClippedToBounds = true,
                CornerRadius = 10f
            };
            MainFrame.SetValue(MaterialFrame.ElevationProperty, 10f);

            var invitedLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            AddTapCommand(invitedLayout, "OpenCamera");
            invitedLayout.Children.Add(new Image
            {
                Source = ImageSource.FromFile("circle_adviser.png"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            });
            invitedLayout.Children.Add(new StackLayout
            {
                Padding = new Thickness(0, -20, 0, 0),
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Children =
                {
                    new Label
                    {
                        Text = "Ja",
                        FontSize = 20,
                        Margin = new Thickness(0, 5, 0, 0),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Style = FindStyle("FontSemiBoldLabel")
                    },
                    new Label
                    {
                        Margin = new Thickness(16, 0, 16, 0),
                        FontSize = 15,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Style = FindStyle("FontRegularLabel"),
                        HorizontalTextAlignment = TextAlignment.Center,
                        Text = "Een website/adviseur heeft dit gevraagd"
                    }
                }
            });
            invitedLayout.Children.Add(CreateArrowLayout());
            MainFrame.Content = invitedLayout;
            st1.Children.Add(MainFrame);

            // Own initiative
            var ownInitiativeFrame = new MaterialFrame
            {
                Margin = new Thickness(16, 16, 16, 0),
                HeightRequest = 70,
                IsClippedToBounds = true,
                HasShadow = true,
                CornerRadius = 10f
            };
            ownInitiativeFrame.SetValue(MaterialFrame.ElevationProperty, 10f);

            var ownInitiativeLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            AddTapCommand(ownInitiativeLayout, "StartAppWithoutInviteCommand");
            ownInitiativeLayout.Children.Add(new Image
            {
                Source = ImageSource.FromFile("circle_man.png"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            });
            ownInitiativeLayout.Children.Add(new StackLayout
            {
                Padding = new Thickness(0, -20, 0, 0),
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {
                    new Label
                    {
                        Text = "Nee",
                        Margin = new Thickness(0, 5, 0, 0),
                        FontSize = 20,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Style = FindStyle("FontSemiBoldLabel")
                    },
                    new Label
                    {
                        Margin = new Thickness(16, 0, 16, 0),
                        FontSize = 15,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Style = FindStyle("FontRegularLabel"),
                        HorizontalTextAlignment = TextAlignment.Center,
                        Text = "Ik verzamel op eigen initiatief mijn gegevens"
                    }
                }
            });
            ownInitiativeLayout.Children.Add(CreateArrowLayout());
            ownInitiativeFrame.Content = ownInitiativeLayout;
            st1.Children.Add(ownInitiativeFrame);

            rootGrid.Children.Add(st1);

            // Dimmed overlay
            var overlayGrid = new Grid();
            Grid.SetRow(overlayGrid, 0);
            overlayGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowOverlay");
            overlayGrid.Children.Add(new StackLayout
            {
                BackgroundColor = Color.Black,
                Opacity = 0.5
            });
            rootGrid.Children.Add(overlayGrid);

            // QR code popup
            var qrCodePopUp = new PopUpControl
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            qrCodePopUp.SetBinding(VisualElement.IsVisibleProperty, "DisplayQRCodePopUp");
            Grid.SetRow(qrCodePopUp, 0);

            var qrCodeLayout = new StackLayout
            {
                WidthRequest = new OnPlatform<double> { iOS = 280d, Android = 280d },
                HeightRequest = new OnPlatform<double> { iOS = 370d, Android = 370d },
                Margin = new OnPlatform<Thickness>
                {
                    iOS = new Thickness(25, 25, 25, 50),
                    Android = new Thickness(25, 20, 25, 45)
                }
            };

            QRCodeImage = new Image { HorizontalOptions = LayoutOptions.Center };
            QRCodeImage.SetBinding(Image.SourceProperty, "QRCodeImage");
            qrCodeLayout.Children.Add(QRCodeImage);

            var qrCodeContentLabel = new CustomLabel
            {
                LineHeightIos = 7d,
                LineHeightAndroid = 1.2
            };
            qrCodeContentLabel.SetBinding(Label.TextProperty, "QRCodePopupContent");
            qrCodeContentLabel.Style = FindStyle("PopUpContent");
            qrCodeContentLabel.Margin = new Thickness(0, 0, 0, 8);
            qrCodeLayout.Children.Add(qrCodeContentLabel);

            var scanButton = new CustomButton { Margin = new Thickness(0, 0, 0, 10) };
            scanButton.SetBinding(Button.TextProperty, "QRCodeButtonPopupText");
            scanButton.Style = FindStyle("PopUpButton");
            scanButton.SetBinding(Button.CommandProperty, "ScanQRCodeCommand");
            scanButton.SetBinding(VisualElement.BackgroundColorProperty, "ProviderProperties.NormalPopupButtonBackGroundColor");
            scanButton.LetterSpacing = 0.1;
            scanButton.WidthRequest = 270;
            qrCodeLayout.Children.Add(scanButton);

            qrCodePopUp.ChildView = qrCodeLayout;
            rootGrid.Children.Add(qrCodePopUp);

            // Loading popup
            PopUpControl = new PopUpControl
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = new OnPlatform<double> { iOS = 306d, Android = 300d },
                HeightRequest = new OnPlatform<double> { iOS = 352d, Android = 340d }
            };
            PopUpControl.SetBinding(VisualElement.IsVisibleProperty, "QRPopup");
            Grid.SetRow(PopUpControl, 0);

            var loadingLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new OnPlatform<Thickness>
                {
                    iOS = new Thickness(40, 25, 40, 120),
                    Android = new Thickness(40, 20, 40, 120)
                }
            };

            ProgressBarImage = new CustomImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            ProgressBarImage.SetBinding(Image.SourceProperty, "ProviderProperties.LoadingPopupImage");
            loadingLayout.Children.Add(new StackLayout
            {
                Spacing = 0,
                Children = { ProgressBarImage }
            });

            var loadingTitleLabel = new Label();
            loadingTitleLabel.SetBinding(Label.TextProperty, "QRTitle");
            loadingTitleLabel.Style = FindStyle("PopUpTitle");
            loadingTitleLabel.SetBinding(Label.TextColorProperty, "ProviderProperties.LoadingPopupTitleFontColor");
            loadingLayout.Children.Add(loadingTitleLabel);

            var loadingContentLabel = new Label();
            loadingContentLabel.SetBinding(Label.TextProperty, "QRContent");
            loadingContentLabel.Style = FindStyle("PopUpContent");
            loadingContentLabel.SetBinding(Label.TextColorProperty, "ProviderProperties.LoadingPopupMessageFontColor");
            loadingLayout.Children.Add(loadingContentLabel);

            PopUpControl.ChildView = loadingLayout;
            rootGrid.Children.Add(PopUpControl);

            // Check popup
            FPCheckPopUpControl = new PopUpControl
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = new OnPlatform<double> { iOS = 206d, Android = 200d },
                HeightRequest = new OnPlatform<double> { iOS = 252d, Android = 240d }
            };
            FPCheckPopUpControl.SetBinding(VisualElement.IsVisibleProperty, "FPCheckPopup");
            Grid.SetRow(FPCheckPopUpControl, 0);

            var checkLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new OnPlatform<Thickness>
                {
                    iOS = new Thickness(40, 25, 40, 120),
                    Android = new Thickness(40, 20, 40, 120)
                }
            };

            FPCheckProgressBarImage = new CustomImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            FPCheckProgressBarImage.SetBinding(Image.SourceProperty, "ProviderProperties.LoadingPopupImage");
            checkLayout.Children.Add(new StackLayout
            {
                Spacing = 0,
                Children = { FPCheckProgressBarImage }
            });

            var checkTitleLabel = new Label();
            checkTitleLabel.SetBinding(Label.TextProperty, "QRTitle");
            checkTitleLabel.Style = FindStyle("PopUpTitle");
            checkTitleLabel.SetBinding(Label.TextColorProperty, "ProviderProperties.LoadingPopupTitleFontColor");
            checkLayout.Children.Add(checkTitleLabel);

            FPCheckPopUpControl.ChildView = checkLayout;
            rootGrid.Children.Add(FPCheckPopUpControl);

            // Session type info popup
            var sessionTypeInfoPopUp = new PopUpControl { HorizontalOptions = LayoutOptions.Center };
            Grid.SetRow(sessionTypeInfoPopUp, 0);
            sessionTypeInfoPopUp.SetBinding(VisualElement.IsVisibleProperty, "DisplaySessionTypeInfoPopUp");
            sessionTypeInfoPopUp.WidthRequest = new OnPlatform<double> { iOS = 300d, Android = 320d };
            sessionTypeInfoPopUp.HeightRequest = new OnPlatform<double> { iOS = 495d, Android = 515d };

            var sessionTypeInfoLayout = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(24)
            };

            var sessionTypeInfoTitle = new Label();
            sessionTypeInfoTitle.SetBinding(Label.TextProperty, "SessionTypeInfoPopUpTitle");
            sessionTypeInfoTitle.Style = FindStyle("HomePageTitle");
            sessionTypeInfoTitle.TextColor = DarkTextColor;
            sessionTypeInfoTitle.FontSize = 22;
            sessionTypeInfoTitle.HorizontalTextAlignment = TextAlignment.Center;
            sessionTypeInfoTitle.HorizontalOptions = LayoutOptions.Center;
            Grid.SetColumn(sessionTypeInfoTitle, 0);
            sessionTypeInfoTitle.Margin = new Thickness(0, 0, 0, 16);
            sessionTypeInfoLayout.Children.Add(sessionTypeInfoTitle);

            var sessionTypeInfoBody = new StackLayout { Spacing = 0 };

            var contentLabel = CreateInfoLabel("SessionTypeInfoPopUpContent");
            contentLabel.Margin = new Thickness(0, 0, 0, 16);
            sessionTypeInfoBody.Children.Add(contentLabel);

            var solutionsLabel = CreateInfoLabel("SessionTypeInfoPopUpSolutions");
            solutionsLabel.Margin = new Thickness(0, 0, 0, 16);
            sessionTypeInfoBody.Children.Add(solutionsLabel);

            var qrCodeStepGrid = CreateStepGrid();
            qrCodeStepGrid.Margin = new Thickness(0, 0, 0, 8);
            var firstNumberLabel = CreateNumberLabel("1.");
            firstNumberLabel.Margin = new OnPlatform<Thickness>
            {
                iOS = new Thickness(0, 5, 10, 0),
                Android = new Thickness(0, 0, 10, 0)
            };
            qrCodeStepGrid.Children.Add(firstNumberLabel);
            var qrCodeStepLabel = CreateInfoLabel("SessionTypeInfoPopUpQRCodeContent");
            qrCodeStepLabel.Margin = new Thickness(0);
            SetStepCell(qrCodeStepLabel, 1);
            qrCodeStepGrid.Children.Add(qrCodeStepLabel);
            sessionTypeInfoBody.Children.Add(qrCodeStepGrid);

            var orGrid = CreateStepGrid();
            var orSpacerLabel = new Label
            {
                Text = "  ",
                Margin = new Thickness(0),
                WidthRequest = 20,
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Start
            };
            SetStepCell(orSpacerLabel, 0);
            orGrid.Children.Add(orSpacerLabel);
            var orLabel = CreateInfoLabel("SessionTypeInfoPopUpOrContent");
            orLabel.HorizontalOptions = LayoutOptions.Start;
            orLabel.HorizontalTextAlignment = TextAlignment.Start;
            Grid.SetColumn(orLabel, 1);
            Grid.SetRow(orLabel, 0);
            orLabel.VerticalOptions = LayoutOptions.Start;
            orGrid.Children.Add(orLabel);
            sessionTypeInfoBody.Children.Add(orGrid);

            var appLinkStepGrid = CreateStepGrid();
            appLinkStepGrid.HorizontalOptions = LayoutOptions.Start;
            appLinkStepGrid.Margin = new Thickness(0, 8, 0, 16);
            var secondNumberLabel = CreateNumberLabel("2.");
            secondNumberLabel.Margin = new OnPlatform<Thickness>
            {
                iOS = new Thickness(0, 0, 10, 0),
                Android = new Thickness(0, 0, 10, 0)
            };
            appLinkStepGrid.Children.Add(secondNumberLabel);
            var appLinkStepLabel = CreateInfoLabel("SessionTypeInfoPopUpAppLinkContent");
            appLinkStepLabel.Margin = new Thickness(0);
            SetStepCell(appLinkStepLabel, 1);
            appLinkStepGrid.Children.Add(appLinkStepLabel);
            sessionTypeInfoBody.Children.Add(appLinkStepGrid);

            var closeInfoButton = new CustomButton();
            closeInfoButton.SetBinding(Button.TextProperty, "SessionTypeInfoButtonContent");
            closeInfoButton.Style = FindStyle("PopUpButton");
            closeInfoButton.SetBinding(Button.CommandProperty, "HidePopupCommand");
            closeInfoButton.LetterSpacing = 0.1;
            closeInfoButton.HorizontalOptions = LayoutOptions.FillAndExpand;
            sessionTypeInfoBody.Children.Add(closeInfoButton);

            sessionTypeInfoLayout.Children.Add(sessionTypeInfoBody);
            sessionTypeInfoPopUp.ChildView = sessionTypeInfoLayout;
            rootGrid.Children.Add(sessionTypeInfoPopUp);

            Content = rootGrid;
        }

        /// <summary>
        /// Reads a style from the application resources, so each key used here must be defined
        /// there before this page is built.
        /// </summary>
        private static Style FindStyle(string key)
        {
            return (Style)Application.Current.Resources[key];
        }

        /// <summary>
        /// The path resolves against the view's inherited binding context, so taps only run a
        /// command once the autowired view model is attached.
        /// </summary>
        private static void AddTapCommand(View view, string commandPath)
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            view.GestureRecognizers.Add(tapGestureRecognizer);
        }

        private static StackLayout CreateArrowLayout()
        {
            return new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new Image
                    {
                        Source = ImageSource.FromFile("right_arrow_pink.png"),
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center
                    }
                }
            };
        }

        /// <summary>
        /// Gives every popup text the same style, colour, size and per-platform line height.
        /// </summary>
        private static CustomLabel CreateInfoLabel(string textPath)
        {
            var label = new CustomLabel();
            label.SetBinding(Label.TextProperty, textPath);
            label.Style = FindStyle("FontRegularLabel");
            label.TextColor = DarkTextColor;
            label.LineHeightAndroid = 1.1;
            label.LineHeightIos = 3d;
            label.FontSize = 15;
            return label;
        }

        /// <summary>
        /// The fixed width of 20 keeps the step numbers the same width in every step grid.
        /// </summary>
        private static CustomLabel CreateNumberLabel(string text)
        {
            var label = new CustomLabel
            {
                Text = text,
                WidthRequest = 20
            };
            label.Style = FindStyle("FontRegularLabel");
            label.TextColor = DarkTextColor;
            label.FontSize = 15;
            SetStepCell(label, 0);
            label.LineHeightAndroid = 1.1;
            label.LineHeightIos = 3d;
            return label;
        }

        /// <summary>
        /// Splits the width 10:90, so at a width of 300 the number column gets 30 and the text
        /// column gets 270.
        /// </summary>
        private static Grid CreateStepGrid()
        {
            var grid = new Grid { VerticalOptions = LayoutOptions.Start };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(90, GridUnitType.Star) });
            return grid;
        }

        /// <summary>
        /// Top alignment keeps the number level with the first line when the step text wraps.
        /// </summary>
        private static void SetStepCell(Label label, int column)
        {
            Grid.SetColumn(label, column);
            Grid.SetRow(label, 0);
            label.VerticalTextAlignment = TextAlignment.Start;
            label.VerticalOptions = LayoutOptions.Start;
        }
    }
}
