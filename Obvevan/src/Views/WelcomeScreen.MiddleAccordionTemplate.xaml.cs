/*
 * Builds, in code, the list row for an accordion on the welcome screen: a ViewCell holding an
 * empty-state label, a tappable header, a collapsed detail area and a bottom divider. Row bindings
 * resolve against each item's data. Color bindings use the screen itself as source, so they read
 * BindingContext.ProviderProperties from the screen's view model. Styles come from FindStyle,
 * which prefers the view's own resources over the application's. The detail area nests two
 * repeaters whose item views come from LoadAccordianDetailTemplate and LoadChildAccordianTemplate,
 * so one row can hold detail lines and further child accordions.
 */
using Obvevan.Controls;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.ViewModels;
using Prism.Events;
using Obvevan.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomeScreen : ContentView
    {
        public WelcomeScreen()
        {
            InitializeComponent();
            // Each WelcomeScreen creates its own view model here, and the source: this bindings in
            // the row template read ProviderProperties from it.
            BindingContext = new WelcomeScreenViewModel();
        }

        /// <summary>
        /// Tries this view's Resources first, so a local entry overrides an application entry with
        /// the same key; a found value that is not a Style fails the cast with
        /// InvalidCastException.
        /// </summary>
        private Style FindStyle(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return (Style)value;
            return (Style)Application.Current.Resources[key];
        }

        /// <summary>
        /// The object return type matches the Func&lt;object&gt; that DataTemplate accepts, and
        /// each call builds a fresh control tree for one row.
        /// </summary>
        private object LoadMiddleAccordianTemplate()
        {
            var cell = new ViewCell();

            var container = new StackLayout
            {
                Spacing = 0d,
                Style = FindStyle("MiddleAccordian")
            };
            // The source is this screen, not the row item, so the background color comes from the
            // screen's view model and is the same for every row.
            container.SetBinding(VisualElement.BackgroundColorProperty,
                new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianBackgroundColor", source: this));

            var emptyLabel = new Label
            {
                LineBreakMode = LineBreakMode.WordWrap,
                Style = FindStyle("EmptyText")
            };
            emptyLabel.SetBinding(Label.TextProperty, "EmptyText");
            // The empty label is hidden when "HasRecords" is true, the property the header binds
            // to. So the two show and hide as opposites.
            emptyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasRecords", converter: new InverseBooleanConverter()));
            container.Children.Add(emptyLabel);

            // Android gets 10 units of right padding and iOS none; the other three sides are the
            // same on both platforms.
            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0d,
                Padding = new OnPlatform<Thickness>
                {
                    iOS = new Thickness(20d, 10d, 0d, 13d),
                    Android = new Thickness(20d, 10d, 10d, 13d)
                }
            };
            header.SetBinding(VisualElement.IsVisibleProperty, "HasRecords");
            // The header's ClassId is the raw Id and the detail's is "S-" plus the same Id; for Id
            // 7 that gives "7" and "S-7", one matching pair per row.
            header.SetBinding(Element.ClassIdProperty, "Id");
            var tap = new TapGestureRecognizer();
            // Tapped passes the tapped header as sender, so its ClassId is available to
            // MiddleAccordianTapped.
            tap.Tapped += MiddleAccordianTapped;
            header.GestureRecognizers.Add(tap);

            var iconHolder = new StackLayout
            {
                Padding = new Thickness(0d, 10d, 10d, 0d),
                Spacing = 0d
            };
            var icon = new Image
            {
                Style = FindStyle("MiddleAccordianIcon"),
                WidthRequest = 10d,
                HeightRequest = 10d
            };
            icon.SetBinding(Image.SourceProperty, "Icon");
            iconHolder.Children.Add(icon);
            header.Children.Add(iconHolder);

            var titles = new StackLayout
            {
                Style = FindStyle("MiddleAccordianHeader"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            var titleLabel = new Label { Style = FindStyle("FontBlack14") };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            titles.Children.Add(titleLabel);

            // The two star columns split the width 65:35 after the 15-unit right padding; at 300
            // units wide that leaves 285, about 185 for the subtitle and 100 for the right-hand
            // text.
            var subTitleGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0d, 0d, 15d, 0d),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(65, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(35, GridUnitType.Star) }
                }
            };
            var subTitleLabel = new Label { Style = FindStyle("SubTitle") };
            subTitleLabel.SetBinding(Label.TextProperty, "SubTitle");
            Grid.SetColumn(subTitleLabel, 0);
            subTitleGrid.Children.Add(subTitleLabel);

            var subTitleRightLabel = new Label { Style = FindStyle("SubTitleRight") };
            subTitleRightLabel.SetBinding(Label.TextProperty, "ListSubtitleRight");
            // Like the backgrounds, the right-hand text color is bound to the screen's view model
            // rather than to the row item.
            subTitleRightLabel.SetBinding(Label.TextColorProperty,
                new Binding("BindingContext.ProviderProperties.MiddleAccordianHeaderSubTitleRightTextColor", source: this));
            Grid.SetColumn(subTitleRightLabel, 1);
            subTitleGrid.Children.Add(subTitleRightLabel);

            titles.Children.Add(subTitleGrid);
            header.Children.Add(titles);
            container.Children.Add(header);

            // The detail starts hidden and its visibility has no binding, so it stays collapsed
            // until code sets IsVisible directly.
            var detail = new StackLayout
            {
                IsVisible = false,
                Spacing = 0d,
                Padding = new Thickness(0d, 0d, 0d, 15d)
            };
            detail.SetBinding(Element.ClassIdProperty, new Binding("Id", stringFormat: "S-{0}"));
            detail.SetBinding(VisualElement.BackgroundColorProperty,
                new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: this));

            var grayLine = new BoxView
            {
                HeightRequest = 1d,
                Style = FindStyle("AccordianLineGray"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            detail.Children.Add(grayLine);

            var detailRepeater = new RepeaterView<AccordianDetail>();
            // Each entry in the row's ListData becomes one view built by
            // LoadAccordianDetailTemplate.
            detailRepeater.SetBinding(RepeaterView<AccordianDetail>.ItemsSourceProperty, "ListData");
            detailRepeater.SetValue(View.MarginProperty, new Thickness(0d, 5d, 0d, 0d));
            detailRepeater.SetValue(RepeaterView<AccordianDetail>.ItemTemplateProperty, new DataTemplate(LoadAccordianDetailTemplate));
            detail.Children.Add(detailRepeater);

            var childSection = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0d,
                Padding = new Thickness(0d, 10d, 0d, 0d)
            };
            // The child section appears only when HasChildRecords is true; its repeater renders
            // ChildAccordian items with LoadChildAccordianTemplate, which nests accordions inside
            // this row's detail.
            childSection.SetBinding(VisualElement.IsVisibleProperty, "HasChildRecords");

            var childLine = new BoxView
            {
                HeightRequest = 1d,
                Style = FindStyle("AccordianLine"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            childLine.SetBinding(BoxView.ColorProperty,
                new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: this));
            childSection.Children.Add(childLine);

            var childRepeater = new RepeaterView<AccordianHeader>();
            childRepeater.SetBinding(RepeaterView<AccordianHeader>.ItemsSourceProperty, "ChildAccordian");
            childRepeater.SetValue(StackLayout.SpacingProperty, 0d);
            childRepeater.SetValue(RepeaterView<AccordianHeader>.ItemTemplateProperty, new DataTemplate(LoadChildAccordianTemplate));
            childSection.Children.Add(childRepeater);

            detail.Children.Add(childSection);
            container.Children.Add(detail);

            // The bottom divider sits outside the detail, so it shows whether the row is expanded
            // or collapsed, and it uses the same screen-level line color as the child divider.
            var bottomLine = new BoxView
            {
                HeightRequest = 1d,
                Style = FindStyle("AccordianLine"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            bottomLine.SetBinding(BoxView.ColorProperty,
                new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: this));
            container.Children.Add(bottomLine);

            cell.View = container;
            return cell;
        }
    }
}
