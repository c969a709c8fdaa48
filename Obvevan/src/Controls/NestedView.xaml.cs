/*
 * Builds in code the list-cell template for one middle accordion row. Each row has a text shown
 * when the item has no records, and a tappable header with an icon, a title and two subtitles.
 * Below that is a collapsed detail panel, which repeats the item's details and then its child
 * accordions, and the row ends with a divider. Styles are looked up first in the control's own
 * resources, then in the application's. Background, line and subtitle colours come from
 * ProviderProperties on the control's own BindingContext, while text, icons and visibility bind to
 * the row's item.
 */
using Obvevan.ViewModel;
using Obvevan.Converters;
using Xamarin.Forms;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Services.DataContext;
using Obvevan.Loader;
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
        /// Looks in the control's own resources first, so a style defined there takes precedence
        /// over an application-wide one with the same key. It returns null when neither dictionary
        /// has the key or the value is not a Style, which leaves the element without an explicit
        /// style.
        /// </summary>
        private Style GetStyle(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value as Style;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }

        /// <summary>
        /// Returning object matches the Func&lt;object&gt; factory form that DataTemplate accepts,
        /// the same form used below for the detail and child templates. Each call builds a fresh
        /// tree, so no views are shared between rows.
        /// </summary>
        private object LoadMiddleAccordianTemplate()
        {
            var cell = new ViewCell();

            var container = new StackLayout
            {
                Spacing = 0,
                Style = GetStyle("MiddleAccordian")
            };
            // With source set to this, the path is read from the NestedView's BindingContext and
            // not from the row's item, so all rows share one provider colour.
            container.SetBinding(VisualElement.BackgroundColorProperty,
                new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianBackgroundColor", source: this));

            var emptyLabel = new Label
            {
                LineBreakMode = LineBreakMode.WordWrap,
                Style = GetStyle("EmptyText")
            };
            emptyLabel.SetBinding(Label.TextProperty, "EmptyText");
            // Only the empty text's visibility goes through the converter; the header at 56 binds
            // HasRecords directly.
            emptyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasRecords", converter: new InverseBooleanConverter()));
            container.Children.Add(emptyLabel);

            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            header.SetBinding(VisualElement.IsVisibleProperty, "HasRecords");
            // The header's ClassId is the raw Id, while the detail panel's ClassId is the Id
            // prefixed with "S-". For an item with Id 7, the header gets "7" and its detail panel
            // gets "S-7".
            header.SetBinding(Element.ClassIdProperty, "Id");
            // Top and bottom padding are the same on every platform; only Android adds 10 on the
            // right.
            var headerPadding = new OnPlatform<Thickness>
            {
                iOS = new Thickness(20, 10, 0, 13),
                Android = new Thickness(20, 10, 10, 13),
                WinPhone = new Thickness(20, 10, 0, 13)
            };
            header.Padding = headerPadding;
            // A separate recognizer is created for each built cell, so every header raises
            // MiddleAccordianTapped on its own.
            var headerTap = new TapGestureRecognizer();
            headerTap.Tapped += MiddleAccordianTapped;
            header.GestureRecognizers.Add(headerTap);

            var iconLayout = new StackLayout
            {
                Padding = new Thickness(0, 10, 10, 0),
                Spacing = 0
            };
            var icon = new Image
            {
                Style = GetStyle("MiddleAccordianIcon"),
                WidthRequest = 10,
                HeightRequest = 10
            };
            icon.SetBinding(Image.SourceProperty, "Icon");
            iconLayout.Children.Add(icon);
            header.Children.Add(iconLayout);

            var titleLayout = new StackLayout
            {
                Style = GetStyle("MiddleAccordianHeader"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            var titleLabel = new Label
            {
                Style = GetStyle("FontBlack14")
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            titleLayout.Children.Add(titleLabel);

            var subTitleGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0, 0, 15, 0)
            };
            // The two star columns split the width left after the 15 right padding and the column
            // spacing in a 65 to 35 ratio.
            subTitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(65, GridUnitType.Star) });
            subTitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(35, GridUnitType.Star) });

            var subTitleLabel = new Label
            {
                Style = GetStyle("SubTitle")
            };
            subTitleLabel.SetBinding(Label.TextProperty, "SubTitle");
            Grid.SetColumn(subTitleLabel, 0);
            subTitleGrid.Children.Add(subTitleLabel);

            var subTitleRightLabel = new Label
            {
                Style = GetStyle("SubTitleRight")
            };
            subTitleRightLabel.SetBinding(Label.TextProperty, "ListSubtitleRight");
            // The right subtitle's text comes from the item, but its colour comes from the
            // control's provider properties.
            subTitleRightLabel.SetBinding(Label.TextColorProperty,
                new Binding("BindingContext.ProviderProperties.MiddleAccordianHeaderSubTitleRightTextColor", source: this));
            Grid.SetColumn(subTitleRightLabel, 1);
            subTitleGrid.Children.Add(subTitleRightLabel);

            titleLayout.Children.Add(subTitleGrid);
            header.Children.Add(titleLayout);
            container.Children.Add(header);

            // Every newly built cell starts collapsed, whatever the item's state; nothing in this
            // method sets it visible.
            var detail = new StackLayout
            {
                IsVisible = false,
                Spacing = 0,
                Padding = new Thickness(0, 0, 0, 15)
            };
            detail.SetBinding(Element.ClassIdProperty, new Binding("Id", stringFormat: "S-{0}"));
            detail.SetBinding(VisualElement.BackgroundColorProperty,
                new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: this));

            var detailLine = new BoxView
            {
                HeightRequest = 1,
                Style = GetStyle("AccordianLineGray"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            detail.Children.Add(detailLine);

            var detailRepeater = new RepeaterView<AccordianDetail>
            {
                Margin = new Thickness(0, 5, 0, 0)
            };
            // Each entry of the item's ListData is rendered through LoadAccordianDetailTemplate,
            // under a thin gray line.
            detailRepeater.SetBinding(RepeaterView<AccordianDetail>.ItemsSourceProperty, "ListData");
            detailRepeater.SetValue(RepeaterView<AccordianDetail>.ItemTemplateProperty, new DataTemplate(LoadAccordianDetailTemplate));
            detail.Children.Add(detailRepeater);

            var childLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Padding = new Thickness(0, 10, 0, 0)
            };
            // This section sits inside the detail panel, so child accordions appear only when the
            // panel is visible and HasChildRecords is true.
            childLayout.SetBinding(VisualElement.IsVisibleProperty, "HasChildRecords");

            var childLine = new BoxView
            {
                HeightRequest = 1,
                Style = GetStyle("AccordianLine"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            childLayout.Children.Add(childLine);

            var childRepeater = new RepeaterView<AccordianHeader>();
            childRepeater.SetBinding(RepeaterView<AccordianHeader>.ItemsSourceProperty, "ChildAccordian");
            // Spacing is set to a double zero, so rows of child accordions sit flush against each
            // other.
            childRepeater.SetValue(StackLayout.SpacingProperty, 0d);
            // Child rows are built by LoadChildAccordianTemplate, which nests a further accordion
            // level inside this row.
            childRepeater.SetValue(RepeaterView<AccordianHeader>.ItemTemplateProperty, new DataTemplate(LoadChildAccordianTemplate));
            childLayout.Children.Add(childRepeater);

            detail.Children.Add(childLayout);
            container.Children.Add(detail);

            var bottomLine = new BoxView
            {
                HeightRequest = 1,
                Style = GetStyle("AccordianLine"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // A bound colour takes precedence over any colour setter in the AccordianLine style,
            // so the provider's line colour wins.
            bottomLine.SetBinding(BoxView.ColorProperty,
                new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: this));
            container.Children.Add(bottomLine);

            // The view is attached only after the whole tree is assembled, and the finished cell
            // is returned as the template's content.
            cell.View = container;
            return cell;
        }
    }
}
