/*
 * Builds, in code, the visual tree of one card cell for a list on the main page. Each call to
 * LoadDataTemplate creates a new ExtendedViewCell whose frame holds three rows: a header with
 * logo, start date and active marker, then the provider name and description, then a footer with a
 * send-data pill and an arrow. Every changing value comes from bindings and dynamic styles. These
 * resolve against the cell's binding context, so the same template serves every item.
 */
using Obvevan.Controls;
using Obvevan.Localization;
using Obvevan.ViewModels;
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainPage : ContentPage
	{
        private sealed partial class CardTemplateLoader
        {
            /// <summary>
            /// Returns a fresh cell each time, so no views are shared between rows. The return type
            /// is object, which lets it serve as a data template factory.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Semi-transparent white, used both for the send-data frame's border and for its
                // label text.
                var translucentWhite = new Color(1d, 1d, 1d, 0.5647059082984924);

                var cell = new ExtendedViewCell();

                var mainFrame = new Frame();
                // The name scope is attached to the cell, so name lookups within this cell find
                // this row's frame rather than another row's.
                var nameScope = new NameScope();
                NameScope.SetNameScope(cell, nameScope);
                ((INameScope)nameScope).RegisterName("MainFrame", mainFrame);
                // Fills in StyleId only when it is still unset, so a value assigned earlier is
                // kept.
                if (mainFrame.StyleId == null)
                {
                    mainFrame.StyleId = "MainFrame";
                }
                // There is no bottom margin, so the 16-unit top margin of the next card supplies
                // the gap between cards.
                mainFrame.Margin = new Thickness(16d, 16d, 16d, 0d);
                mainFrame.HasShadow = true;
                mainFrame.HeightRequest = 150d;
                // Clipping together with the corner radius trims child views to the rounded
                // corners. The fixed 150-unit height bounds the space the rows share.
                mainFrame.IsClippedToBounds = true;
                mainFrame.CornerRadius = 10f;
                // The card colour comes from the item, so each row can have its own background.
                mainFrame.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");

                var contentStack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0d
                };

                var headerStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Start
                };

                var logoStack = new StackLayout();
                var ovalImage = new Image
                {
                    Source = ImageSource.FromFile("oval.png"),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                logoStack.Children.Add(ovalImage);

                // The negative top margin of -48 pulls the logo up so it sits over the oval image
                // above it in the same stack. Without it, the logo would render below the oval.
                var providerLogoImage = new Image
                {
                    HorizontalOptions = LayoutOptions.Center,
                    WidthRequest = 25d,
                    HeightRequest = 25d,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(4d, -48d, 5d, 5d)
                };
                // The logo has no fixed source; it shows whatever image source the item exposes.
                providerLogoImage.SetBinding(Image.SourceProperty, "ProviderLogoImageSource");
                logoStack.Children.Add(providerLogoImage);
                headerStack.Children.Add(logoStack);

                var startDateLabel = new Label
                {
                    TextColor = Color.White,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = 15d,
                    Margin = new Thickness(5d, 5d, 0d, 0d)
                };
                startDateLabel.SetBinding(Label.TextProperty, "CardStartDate");
                // The style is looked up by key in resources and follows later changes to that
                // resource. A missing key leaves the style unset.
                startDateLabel.SetDynamicResource(VisualElement.StyleProperty, "FontMediumLabel");
                headerStack.Children.Add(startDateLabel);

                // EndAndExpand takes the header's leftover width and pushes the active marker to
                // the right edge.
                var activeStack = new StackLayout
                {
                    Padding = new Thickness(2d, 0d, 2d, 0d),
                    Margin = new Thickness(0d, 7d, 0d, 0d),
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    VerticalOptions = LayoutOptions.Center
                };
                // Binding IsVisible on the whole stack hides the marker image with it, even though
                // the image itself is always visible.
                activeStack.SetBinding(VisualElement.IsVisibleProperty, "IsShowActiveButton");

                var activeImage = new Image
                {
                    Source = ImageSource.FromFile("active.png"),
                    IsVisible = true,
                    Margin = new Thickness(5d, 0d, 0d, 0d)
                };
                activeStack.Children.Add(activeImage);
                headerStack.Children.Add(activeStack);
                contentStack.Children.Add(headerStack);

                var providerNameLabel = new Label
                {
                    TextColor = Color.White,
                    FontSize = 20d,
                    Margin = new Thickness(0d, 15d, 0d, 0d)
                };
                // This is a nested path, so it reads ProviderName from the item's CardInformation
                // object.
                providerNameLabel.SetBinding(Label.TextProperty, "CardInformation.ProviderName");
                providerNameLabel.SetDynamicResource(VisualElement.StyleProperty, "FontSemiBoldLabel");
                contentStack.Children.Add(providerNameLabel);

                // Tail truncation cuts a long description with an ellipsis instead of letting it
                // grow the fixed-height card.
                var descriptionLabel = new CustomLabel
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    WidthRequest = 50d,
                    TextColor = Color.White,
                    Margin = new Thickness(0d, 0d, 0d, 0d)
                };
                descriptionLabel.SetBinding(Label.TextProperty, "CardInformation.ConsentDescription");
                contentStack.Children.Add(descriptionLabel);

                // CenterAndExpand gives the footer the vertical space left over under the text
                // rows and centres it there.
                var footerStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };

                var sendDataFrame = new Frame
                {
                    BorderColor = translucentWhite,
                    BackgroundColor = Color.Transparent,
                    CornerRadius = 20f,
                    HorizontalOptions = LayoutOptions.Start,
                    Padding = new Thickness(8d, 8d, 8d, 8d),
                    Margin = new Thickness(0d, 16d, 0d, 0d),
                    HasShadow = false
                };

                var sendDataStack = new StackLayout
                {
                    Opacity = 60d,
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Center
                };

                var sendDataLabel = new Label
                {
                    Opacity = 60d,
                    TextColor = translucentWhite,
                    Margin = new Thickness(2d, 0d, 2d, 0d)
                };
                sendDataLabel.SetBinding(Label.TextProperty, "SendDataText");
                sendDataLabel.SetDynamicResource(VisualElement.StyleProperty, "FontSemiBoldLabel");
                sendDataStack.Children.Add(sendDataLabel);
                // The stack becomes the pill frame's content, so its rounded border wraps the
                // label text.
                sendDataFrame.Content = sendDataStack;
                footerStack.Children.Add(sendDataFrame);

                // EndAndExpand pushes the arrow to the right across from the left-aligned pill.
                // Its 16-unit top margin matches the pill so both line up.
                var arrowImage = new Image
                {
                    Source = ImageSource.FromFile("right_arrow.png"),
                    IsVisible = true,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    WidthRequest = 15d,
                    HeightRequest = 15d,
                    Margin = new Thickness(0d, 16d, 0d, 0d)
                };
                footerStack.Children.Add(arrowImage);
                contentStack.Children.Add(footerStack);

                mainFrame.Content = contentStack;
                // The frame is the cell's only view; returning the cell hands the whole tree to
                // the caller.
                cell.View = mainFrame;
                return cell;
            }
        }
	}
}
