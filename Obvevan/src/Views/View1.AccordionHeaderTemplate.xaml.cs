/*
 * Builds the visual row for one accordion section: a tappable header showing an icon, a count and
 * a title, then a nested panel that starts hidden, then a closing line. The nested panel lists the
 * section's items through a RepeaterView whose item template comes from AccordianItemTemplate,
 * which receives the same root. The header's ClassId is the item's Index and the panel's is that
 * Index prefixed with "S-", so both carry the same section number. Colours bind to root's
 * BindingContext, while the text and icon bind to the row item. Styles come from root's resources
 * first, then from the application's.
 */
using System;
using Obvevan.Controls;
using Obvevan.Model.InterpretDataSourceModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class View1 : ContentView
    {
        #region DataTemplates
        /// <summary>
        /// Keys shared by the templates: most name styles passed to FindStyle, and
        /// AccordianDataList is used as a binding path on the row item.
        /// </summary>
        public const string HeaderAccordian = "HeaderAccordian";
        public const string FontRed14 = "FontRed14";
        public const string FontBlack14 = "FontBlack14";
        public const string AccordianLineGray = "AccordianLineGray";
        public const string FirstRepeaterPropmetId = "FirstRepeaterPropmetId";
        public const string AccordianDataList = "AccordianDataList";
        public const string AccordianLine = "AccordianLine";
        public const string RepeaterItemTemplatedProperty = "RepeaterItemTemplatedProperty";
        public const string ColorWhite = "ColorWhite";

        public const string RepeaterDataTemplateSelector = "RepeaterDataTemplateSelector";
        #endregion
        public View1() => InitializeComponent();

        private sealed partial class AccordianHeaderTemplate
        {
            /// <summary>
            /// Serves as the factory for a DataTemplate, so every call builds a new, independent
            /// cell tree for one row.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();
                var container = new StackLayout();
                // Zero spacing keeps the header, panel and closing line flush against each other.
                container.Spacing = 0d;

                // Section header, tapping it toggles the nested panel
                var header = new StackLayout();
                header.Spacing = 0d;
                header.Style = FindStyle(HeaderAccordian);
                // The section's Index is stored on the header so that the tapped element
                // identifies its section.
                header.SetBinding(Element.ClassIdProperty, "Index");
                var headerTap = new TapGestureRecognizer();
                // The handler belongs to root, so every generated row reports taps to the same
                // method.
                headerTap.Tapped += root.HeaderTapped;
                header.GestureRecognizers.Add(headerTap);

                var iconLayout = new StackLayout();
                iconLayout.Orientation = StackOrientation.Horizontal;
                iconLayout.VerticalOptions = LayoutOptions.Center;
                // The right padding of 10 separates the icon from the count label.
                iconLayout.Padding = new Thickness(0d, 0d, 10d, 0d);
                iconLayout.Spacing = 0d;
                var icon = new Image();
                icon.SetBinding(Image.SourceProperty, "Icon");
                iconLayout.Children.Add(icon);
                header.Children.Add(iconLayout);

                var countLabel = new Label();
                countLabel.Style = FindStyle(FontRed14);
                // With root as the binding source, this path resolves against root's
                // BindingContext rather than the row item, while Text below binds to the row's
                // Count.
                countLabel.SetBinding(Label.TextColorProperty, new Binding("BindingContext.ProviderProperties.NestedListIndexColor", source: root));
                countLabel.SetBinding(Label.TextProperty, "Count");
                countLabel.VerticalTextAlignment = TextAlignment.Center;
                header.Children.Add(countLabel);

                var titleLabel = new Label();
                titleLabel.Style = FindStyle(FontBlack14);
                titleLabel.SetBinding(Label.TextProperty, "Title");
                titleLabel.VerticalTextAlignment = TextAlignment.Center;
                titleLabel.SetBinding(Label.TextColorProperty, new Binding("BindingContext.ProviderProperties.NestedListViewHeaderAccordianTextColor", source: root));
                header.Children.Add(titleLabel);
                container.Children.Add(header);

                // Nested panel, hidden until the header is tapped
                var nestedPanel = new StackLayout();
                nestedPanel.IsVisible = false;
                nestedPanel.HorizontalOptions = LayoutOptions.FillAndExpand;
                nestedPanel.Spacing = 0d;
                // For Index 3 the panel's ClassId becomes "S-3" while the header's is "3", pairing
                // the two by section number.
                nestedPanel.SetBinding(Element.ClassIdProperty, new Binding("Index", stringFormat: "S-{0}"));

                var grayLine = new BoxView();
                grayLine.HeightRequest = 1d;
                grayLine.Style = FindStyle(AccordianLineGray);
                grayLine.HorizontalOptions = LayoutOptions.FillAndExpand;
                nestedPanel.Children.Add(grayLine);

                var itemsRepeater = new RepeaterView<Accordian>();
                // The constant is used as a property path here, so the items come from the row
                // item's AccordianDataList.
                itemsRepeater.SetBinding(RepeaterView<Accordian>.ItemsSourceProperty, AccordianDataList);
                itemsRepeater.SetValue(StackLayout.SpacingProperty, 0d);
                // Passing root on lets nested items bind and respond against the same root as this
                // header.
                var itemTemplate = new DataTemplate(new AccordianItemTemplate { root = root }.LoadDataTemplate);
                itemsRepeater.SetValue(RepeaterView<Accordian>.ItemTemplateProperty, itemTemplate);
                nestedPanel.Children.Add(itemsRepeater);
                container.Children.Add(nestedPanel);

                // Closing line of the section
                var sectionLine = new BoxView();
                // Twice the height of the gray line inside the panel, marking the end of a
                // section.
                sectionLine.HeightRequest = 2d;
                sectionLine.Style = FindStyle(AccordianLine);
                sectionLine.SetBinding(BoxView.ColorProperty, new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: root));
                sectionLine.HorizontalOptions = LayoutOptions.FillAndExpand;
                container.Children.Add(sectionLine);

                cell.View = container;
                return cell;
            }

            /// <summary>
            /// Page-level resources take precedence, and the application dictionary is the
            /// fallback. A key found in neither dictionary fails at the application lookup, and a
            /// value that is not a Style fails the cast.
            /// </summary>
            private Style FindStyle(string key)
            {
                object value;
                if (root.Resources != null && root.Resources.TryGetValue(key, out value))
                    return (Style)value;
                return (Style)Application.Current.Resources[key];
            }
        }
    }
}
