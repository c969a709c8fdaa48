/*
 * Builds, in code, the item template for a list of data sources: a ViewCell whose row is a rounded
 * frame holding an icon, title and subtitle labels, and a status image, each bound to a property
 * of the item's binding context. Several visibilities come in pairs, with one element bound to a
 * boolean directly and its twin bound to the same boolean through InverseBooleanConverter. The tap
 * command is found by element name through FindByName, and the label styles through FindStyle.
 * Both helpers search parentValues in order and throw when nothing matches, so a missing name or
 * style key makes building the cell fail.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System;
using Obvevan.Controls;
using Obvevan.Converters;

namespace Obvevan.Views {

    public partial class DataSourceInfo : ContentView {

        private sealed partial class l {
            /// <summary>
            /// Each call builds a new cell tree and returns it as object. The cell gets its own
            /// NameScope, so each instance of the template keeps its own set of names.
            /// </summary>
            internal object LoadDataTemplate() {
                var viewCell = new ViewCell();
                var nameScope = new NameScope();
                NameScope.SetNameScope(viewCell, nameScope);

                var cellLayout = new StackLayout {
                    Spacing = 0,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0)
                };
                // The whole cell's visibility is IsSkippedUnAvailableDataSource after it passes
                // through InverseBooleanConverter.
                cellLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSkippedUnAvailableDataSource", converter: new InverseBooleanConverter()));

                var frame = new Frame {
                    Margin = new Thickness(16, 8, 16, 8),
                    Padding = new Thickness(0, 0, 0, 0),
                    IsVisible = true,
                    CornerRadius = 10f
                };
                frame.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");
                frame.SetBinding(ShadowEffect.ElevationProperty, "Elevation");
                // Unlike elevation and the shadow flag, the radius is a fixed value and does not
                // follow the item.
                frame.SetValue(ShadowEffect.RadiusProperty, 25d);
                // HasShadow is bound twice, once to the effect's attached property and once to
                // Frame's own property, so both follow the same item value.
                frame.SetBinding(ShadowEffect.HasShadowProperty, "HasShadow");
                frame.SetBinding(Frame.HasShadowProperty, "HasShadow");

                var rowLayout = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0
                };

                var tapGesture = new TapGestureRecognizer();
                // The "." path passes the whole item as the command parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                // The command is read from the binding context of the element named
                // DataSourceInformation, not from the item. That element is looked up while the
                // cell is built, so a missing name throws here.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ScrapingCommand", source: FindByName("DataSourceInformation")));
                rowLayout.GestureRecognizers.Add(tapGesture);

                var image = new Image {
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(16, 16, 16, 16)
                };
                image.SetBinding(Image.SourceProperty, "Image");
                rowLayout.Children.Add(image);

                var textLayout = new StackLayout {
                    Margin = new Thickness(0, 5, 0, 0),
                    Padding = new Thickness(0, 0, 0, 0),
                    Spacing = 0,
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };

                // This label and titleLabel show the same Title text in different styles. This one
                // is bound to IsCurrentDataSource directly, while the other goes through the
                // converter. The -5 top margin pulls the text up against the row.
                var activeTitleLabel = new Label {
                    Margin = new Thickness(0, -5, 0, 0)
                };
                activeTitleLabel.SetBinding(Label.TextProperty, "Title");
                activeTitleLabel.SetBinding(Label.TextColorProperty, "TitleTextColor");
                activeTitleLabel.Style = FindStyle("DataSourceActiveTitle");
                activeTitleLabel.SetBinding(VisualElement.IsVisibleProperty, "IsCurrentDataSource");
                textLayout.Children.Add(activeTitleLabel);

                var titleLabel = new Label {
                    Margin = new Thickness(0, -5, 0, 0)
                };
                titleLabel.SetBinding(Label.TextProperty, "Title");
                titleLabel.SetBinding(Label.TextColorProperty, "TitleTextColor");
                titleLabel.Style = FindStyle("DataSourceTitle");
                titleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCurrentDataSource", converter: new InverseBooleanConverter()));
                textLayout.Children.Add(titleLabel);

                var subTitleLabel = new Label {
                    Margin = new Thickness(0, 5, 0, 0),
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                subTitleLabel.SetBinding(Label.TextProperty, "SubTitle");
                subTitleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDataSourceSkipped", converter: new InverseBooleanConverter()));
                subTitleLabel.SetBinding(Label.TextColorProperty, "SubTitleTextColor");
                subTitleLabel.Style = FindStyle("DataSourceSubTitle");
                textLayout.Children.Add(subTitleLabel);

                // This label is the twin of subTitleLabel, with the same text and colour bindings.
                // It is italic and is bound to IsDataSourceSkipped directly instead of through the
                // converter.
                var skippedSubTitleLabel = new Label {
                    Margin = new Thickness(0, 5, 0, 0),
                    FontAttributes = FontAttributes.Italic,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                skippedSubTitleLabel.SetBinding(VisualElement.IsVisibleProperty, "IsDataSourceSkipped");
                skippedSubTitleLabel.SetBinding(Label.TextProperty, "SubTitle");
                skippedSubTitleLabel.SetBinding(Label.TextColorProperty, "SubTitleTextColor");
                skippedSubTitleLabel.Style = FindStyle("DataSourceUnavailableSkippedSubTitle");
                textLayout.Children.Add(skippedSubTitleLabel);

                rowLayout.Children.Add(textLayout);

                var statusImage = new Image {
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0, 0, 16, 0),
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };
                statusImage.SetBinding(Image.SourceProperty, "StatusImage");
                rowLayout.Children.Add(statusImage);

                frame.Content = rowLayout;
                cellLayout.Children.Add(frame);
                viewCell.View = cellLayout;
                return viewCell;
            }

            private object FindByName(string name) {
                // Scopes are searched in parentValues order, and the first non-null match wins.
                // Values that are not bindable, or that have no scope, are skipped. For example,
                // if the first value has no scope and the second's scope holds the name, the
                // second's match is returned.
                foreach (var value in parentValues) {
                    var bindable = value as BindableObject;
                    if (bindable == null)
                        continue;
                    var scope = NameScope.GetNameScope(bindable);
                    if (scope == null)
                        continue;
                    var found = scope.FindByName(name);
                    if (found != null)
                        return found;
                }
                throw new InvalidOperationException("Can not find the object referenced by `" + name + "`");
            }

            private Style FindStyle(string key) {
                object resource;
                foreach (var value in parentValues) {
                    var element = value as VisualElement;
                    // Element resources are checked in parentValues order before the application's
                    // resources. A key that holds something other than a Style fails at the cast
                    // instead of being skipped.
                    if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out resource))
                        return (Style)resource;
                }
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out resource))
                    return (Style)resource;
                // The key is missing both from every element and from the application, so the
                // template cannot be built.
                throw new InvalidOperationException("StaticResource not found for key " + key);
            }
        }
    }
}
