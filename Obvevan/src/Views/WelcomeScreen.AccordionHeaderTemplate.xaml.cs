/*
 * Builds the row template for an accordion list. Each row is a tappable header with an icon, a
 * count and a title, above a hidden section that repeats the row's accordion items, closed by a
 * colored line. Index, Icon, Count, Title and AccordianDataList bind to each row item, while
 * colors bind through this view's own BindingContext. Styles come from FindStyle, which looks in
 * this view's resources before the application's.
 */
using System;
using Xamarin.Forms;
using Obvevan.Controls;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.ListModel;
using Prism.Mvvm;
using Obvevan.ViewModels;
using Prism.Navigation;


namespace Obvevan.Views
{
    public partial class WelcomeScreen : ContentView
    {
        private DataTemplate CreateAccordianHeaderTemplate()
        {
            // The factory runs for each realized cell, so every row gets its own controls and its
            // own tap recognizer.
            return new DataTemplate(() =>
            {
                var cellLayout = new StackLayout { Spacing = 0 };

                var headerLayout = new StackLayout { Spacing = 0 };
                headerLayout.Style = FindStyle("HeaderAccordian");
                // The header's ClassId is the row Index, and the content section gets the same
                // Index with an "S-" prefix, so Index 3 gives "3" and "S-3". This lets the two
                // parts of one row be paired by id.
                headerLayout.SetBinding(Element.ClassIdProperty, new Binding("Index"));
                var headerTap = new TapGestureRecognizer();
                // Every header's tap goes to the same HeaderTapped handler, with the header layout
                // as the sender, which carries the row's Index in its ClassId.
                headerTap.Tapped += HeaderTapped;
                headerLayout.GestureRecognizers.Add(headerTap);

                var iconLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    Padding = new Thickness(0, 0, 10, 0),
                    Spacing = 0
                };
                var icon = new Image();
                icon.SetBinding(Image.SourceProperty, new Binding("Icon"));
                iconLayout.Children.Add(icon);
                headerLayout.Children.Add(iconLayout);

                var countLabel = new Label();
                countLabel.Style = FindStyle("FontRed14");
                // The source is this view, so the path reads from the screen's BindingContext
                // rather than from the row item. A BindingContext without ProviderProperties
                // leaves the color at its default.
                countLabel.SetBinding(Label.TextColorProperty, new Binding("BindingContext.ProviderProperties.NestedListIndexColor", source: this));
                countLabel.SetBinding(Label.TextProperty, new Binding("Count"));
                countLabel.VerticalTextAlignment = TextAlignment.Center;
                headerLayout.Children.Add(countLabel);

                var titleLabel = new Label();
                titleLabel.Style = FindStyle("FontBlack14");
                titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
                titleLabel.VerticalTextAlignment = TextAlignment.Center;
                titleLabel.SetBinding(Label.TextColorProperty, new Binding("BindingContext.ProviderProperties.NestedListViewHeaderAccordianTextColor", source: this));
                headerLayout.Children.Add(titleLabel);

                cellLayout.Children.Add(headerLayout);

                // The section starts collapsed, so the items stay hidden until IsVisible is
                // changed.
                var contentLayout = new StackLayout
                {
                    IsVisible = false,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0
                };
                contentLayout.SetBinding(Element.ClassIdProperty, new Binding("Index", stringFormat: "S-{0}"));

                var grayLine = new BoxView { HeightRequest = 1 };
                grayLine.Style = FindStyle("AccordianLineGray");
                grayLine.HorizontalOptions = LayoutOptions.FillAndExpand;
                contentLayout.Children.Add(grayLine);

                var repeater = new RepeaterView<Accordian>();
                repeater.SetBinding(RepeaterView<Accordian>.ItemsSourceProperty, new Binding("AccordianDataList"));
                repeater.SetValue(StackLayout.SpacingProperty, 0d);
                // Nested item rows come from CreateAccordianItemTemplate, which is built anew for
                // each header cell.
                repeater.SetValue(RepeaterView<Accordian>.ItemTemplateProperty, CreateAccordianItemTemplate());
                contentLayout.Children.Add(repeater);

                cellLayout.Children.Add(contentLayout);

                var bottomLine = new BoxView { HeightRequest = 2 };
                bottomLine.Style = FindStyle("AccordianLine");
                bottomLine.SetBinding(BoxView.ColorProperty, new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: this));
                bottomLine.HorizontalOptions = LayoutOptions.FillAndExpand;
                cellLayout.Children.Add(bottomLine);

                return new ViewCell { View = cellLayout };
            });
        }

        private Style FindStyle(string key)
        {
            object value;
            // Resources can be null when the view has no local dictionary, so it is checked before
            // the lookup.
            if (Resources != null && Resources.TryGetValue(key, out value))
                return (Style)value;
            // The cast to Style throws if the key maps to a value of another type.
            return (Style)Application.Current.Resources[key];
        }
    }
}
