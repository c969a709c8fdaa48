/*
 * Builds, in code, one row of the nested view's middle accordion level: a tappable header showing
 * an item's icon and title, a detail section that starts hidden and repeats the item's ListData
 * entries, and a closing divider line. Each row binds Icon, Title, Id and ListData on its own
 * item, while the detail background binds to this view's context instead. Styles are resolved by
 * FindStyle, which checks local resources before the application's.
 */
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Services;
using Obvevan.ViewModels;
using Obvevan.Views;
using Prism.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NestedView : ContentView
    {
        public NestedView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new ViewCell with new controls on each call, so rows share no controls; only
        /// the MiddleAccordianTapped handler is common to every header.
        /// </summary>
        private ViewCell CreateMiddleAccordianCell()
        {
            var iconImage = new Image
            {
                WidthRequest = 10d,
                HeightRequest = 10d
            };
            iconImage.SetBinding(Image.SourceProperty, "Icon");

            var iconLayout = new StackLayout
            {
                Padding = new Thickness(0d, 3d, 10d, 0d),
                Spacing = 0d
            };
            iconLayout.Children.Add(iconImage);

            var titleLabel = new Label
            {
                Style = FindStyle("FontBlack12Normal")
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");

            var titleLayout = new StackLayout
            {
                Spacing = 0d,
                Style = FindStyle("MiddleAccordianHeader"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            titleLayout.Children.Add(titleLabel);

            // The recognizer is attached to the whole header row, so taps on either the icon or
            // the title raise it.
            var headerTap = new TapGestureRecognizer();
            headerTap.Tapped += MiddleAccordianTapped;

            // Android keeps 10 units of right padding, while other platforms get none.
            var headerLayout = new StackLayout
            {
                Spacing = 0d,
                Orientation = StackOrientation.Horizontal,
                Style = FindStyle("DetailAccordian"),
                Padding = Device.RuntimePlatform == Device.Android
                    ? new Thickness(20d, 10d, 10d, 13d)
                    : new Thickness(20d, 10d, 0d, 13d)
            };
            // The recognizer sits on this layout, so it is the tap sender, and its ClassId carries
            // the row's Id.
            headerLayout.SetBinding(Element.ClassIdProperty, "Id");
            headerLayout.GestureRecognizers.Add(headerTap);
            headerLayout.Children.Add(iconLayout);
            headerLayout.Children.Add(titleLayout);

            var detailLine = new BoxView
            {
                HeightRequest = 1d,
                Style = FindStyle("AccordianLineGray"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var detailRepeater = new RepeaterView<AccordianDetail>
            {
                Margin = new Thickness(0d, 5d, 0d, 0d)
            };
            detailRepeater.SetBinding(RepeaterView<AccordianDetail>.ItemsSourceProperty, "ListData");
            // Each ListData entry becomes a view built by CreateAccordianDetailCell.
            detailRepeater.SetValue(RepeaterView<AccordianDetail>.ItemTemplateProperty, new DataTemplate(CreateAccordianDetailCell));

            // Starts hidden; nothing in this method ever makes it visible.
            var detailLayout = new StackLayout
            {
                IsVisible = false,
                Spacing = 0d,
                Padding = new Thickness(0d, 0d, 0d, 15d)
            };
            // An item with Id 7 gives ClassId "S-7", pairing this section with the header whose
            // ClassId is "7".
            detailLayout.SetBinding(Element.ClassIdProperty, new Binding("Id", stringFormat: "S-{0}"));
            // With source set to this view, the path is read from the NestedView's own
            // BindingContext, not the row item, so every row shows the same color.
            detailLayout.SetBinding(VisualElement.BackgroundColorProperty,
                new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: this));
            detailLayout.Children.Add(detailLine);
            detailLayout.Children.Add(detailRepeater);

            var bottomLine = new BoxView
            {
                HeightRequest = 1d,
                Style = FindStyle("AccordianLine"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var cellLayout = new StackLayout
            {
                Spacing = 0d
            };
            cellLayout.Children.Add(headerLayout);
            cellLayout.Children.Add(detailLayout);
            cellLayout.Children.Add(bottomLine);

            return new ViewCell
            {
                View = cellLayout
            };
        }

        private Style FindStyle(string key)
        {
            object value;
            // Local resources are checked first, so a style defined on this view overrides an
            // application-wide one with the same key.
            if (Resources != null && Resources.TryGetValue(key, out value))
            {
                return (Style)value;
            }
            return (Style)Application.Current.Resources[key];
        }
    }
}
