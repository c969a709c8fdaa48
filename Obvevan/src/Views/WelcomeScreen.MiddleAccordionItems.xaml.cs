/*
 * Builds and drives the middle accordion rows of the welcome screen. CreateMiddleAccordianCell
 * assembles each row in code: a tappable header with an icon and title, a hidden content section
 * holding a nested RepeaterView of Accordian items, and a bottom line. Colors bind to the screen's
 * ProviderProperties, while the index, icon, title and item list bind to the row's own data. A tap
 * on a header goes to MiddleAccordianTapped, which uses the header's index to toggle a sibling in
 * the header's grandparent and to reset or turn arrow rotations. GetStyle supplies named styles,
 * checking the view's resources first and the application's second.
 */
using System;
using Obvevan.ViewModels;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using ZXing.Net.Mobile.Forms;
using ZXing;
using Newtonsoft.Json;
using Obvevan.Controls;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Obvevan.Utils.Utils;

namespace Obvevan.Views
{
	[XamlFilePath("Views/WelcomeScreen.xaml")]
	public partial class WelcomeScreen : ContentView
	{
		public WelcomeScreen()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Handles taps on headers built by CreateMiddleAccordianCell, so tag is the tapped header
        /// and is cast to StackLayout; any other sender type throws InvalidCastException.
        /// </summary>
        public void MiddleAccordianTapped(object tag, EventArgs e)
        {
            // Comes from the header's Index binding and is parsed as an integer below; an empty or
            // non-numeric value makes int.Parse throw.
            var index = ((StackLayout)tag).ClassId;

            // Climbs two levels from the header to the layout whose children are walked below.
            var parentList = (StackLayout)((StackLayout)((StackLayout)tag).Parent).Parent;
            // Toggles the child two places past the index, e.g. ClassId "3" flips child 5; an
            // index too close to the end of the list throws.
            parentList.Children[int.Parse(index) + 2].IsVisible = !parentList.Children[int.Parse(index) + 2].IsVisible;


            for (int listIndex = 0; listIndex < parentList.Children.Count; listIndex++)
            {
                // Every child is cast, so a child that is not a StackLayout throws here.
                var stackLayout = (StackLayout)parentList.Children[listIndex];

                // The child whose ClassId equals the tapped index has its arrow turned; every
                // other child goes through the collapse branch.
                if (stackLayout.ClassId == index)
                {
                    foreach (var list in ((StackLayout)tag).Children)
                    {
                        // Each Arrow child adds a quarter turn to the header's second child; from
                        // 270 the step reaches 360 and wraps to 0, so the rotation cycles 0, 90,
                        // 180, 270.
                        if (list.ClassId == "Arrow")
                        {
                            ((StackLayout)tag).Children[1].Rotation += 90;

                            if (((StackLayout)tag).Children[1].Rotation >= 360)
                            {
                                ((StackLayout)tag).Children[1].Rotation = 0;
                            }
                        }
                    }
                }
                else
                {
                    // Only children whose first child is a StackLayout are changed; others are
                    // skipped.
                    if (stackLayout.Children[0].GetType() == typeof(StackLayout))
                    {
                        stackLayout.Children[0].IsVisible = false;
                        var ParentStackLayoutChildStackLaout = (StackLayout)stackLayout.Children[0];

                        foreach (var list in ParentStackLayoutChildStackLaout.Children)
                        {
                            // For each already hidden StackLayout inside it, an Arrow child causes
                            // that StackLayout's second child to be reset to rotation 0.
                            if (!list.IsVisible)
                            {
                                var differentList = list as StackLayout;


                                if (differentList != null)
                                {
                                    foreach (var childlist in differentList.Children)
                                    {
                                        if (childlist.ClassId == "Arrow")
                                        {
                                            ((StackLayout)childlist.Parent).Children[1].Rotation = 0;
                                        }
                                    }
                                }
                           
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a ViewCell whose bindings created with source: this read the screen's
        /// BindingContext.ProviderProperties, while the plain paths Index, Icon, Title and
        /// AccordianDataList read the cell's own item.
        /// </summary>
        private object CreateMiddleAccordianCell()
        {
            var cell = new ViewCell();

            var detailLayout = new StackLayout
            {
                Spacing = 0,
                Style = GetStyle("DetailAccordian")
            };
            detailLayout.SetBinding(VisualElement.BackgroundColorProperty, new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: this));

            var headerLayout = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                Style = GetStyle("DetailAccordian")
            };
            // This ClassId is the index that MiddleAccordianTapped reads and parses.
            headerLayout.SetBinding(Element.ClassIdProperty, "Index");
            headerLayout.SetBinding(VisualElement.BackgroundColorProperty, new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: this));

            var tapGesture = new TapGestureRecognizer();
            // Each cell gets its own recognizer, so the tapped header arrives as the handler's
            // sender.
            tapGesture.Tapped += MiddleAccordianTapped;
            headerLayout.GestureRecognizers.Add(tapGesture);

            // Android adds 10 units of right padding that iOS omits; any other platform gets zero
            // padding.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    headerLayout.Padding = new Thickness(20, 10, 0, 13);
                    break;
                case Device.Android:
                    headerLayout.Padding = new Thickness(20, 10, 10, 13);
                    break;
                default:
                    headerLayout.Padding = default(Thickness);
                    break;
            }

            var iconLayout = new StackLayout
            {
                Padding = new Thickness(0, 3, 10, 0),
                Spacing = 0
            };

            var icon = new Image
            {
                WidthRequest = 10,
                HeightRequest = 10
            };
            icon.SetBinding(Image.SourceProperty, "Icon");
            iconLayout.Children.Add(icon);
            headerLayout.Children.Add(iconLayout);

            var titleLayout = new StackLayout
            {
                Spacing = 0,
                Style = GetStyle("MiddleAccordianHeader"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var titleLabel = new Label
            {
                Style = GetStyle("FontBlack14")
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            titleLayout.Children.Add(titleLabel);
            headerLayout.Children.Add(titleLayout);
            detailLayout.Children.Add(headerLayout);

            // Starts collapsed.
            var contentLayout = new StackLayout
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            // The ClassId is the index with a prefix, e.g. Index 4 gives "S-4".
            contentLayout.SetBinding(Element.ClassIdProperty, new Binding("Index", stringFormat: "S-{0}"));

            var grayLine = new BoxView
            {
                HeightRequest = 1,
                Style = GetStyle("AccordianLineGray"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            contentLayout.Children.Add(grayLine);

            var accordianList = new RepeaterView<Accordian>();
            accordianList.SetBinding(RepeaterView<Accordian>.ItemsSourceProperty, "AccordianDataList");
            accordianList.SetValue(StackLayout.SpacingProperty, 0d);
            // Each nested Accordian item is rendered through CreateAccordianItemCell.
            accordianList.SetValue(RepeaterView<Accordian>.ItemTemplateProperty, new DataTemplate(CreateAccordianItemCell));
            contentLayout.Children.Add(accordianList);
            detailLayout.Children.Add(contentLayout);

            var bottomLine = new BoxView
            {
                HeightRequest = 1,
                Style = GetStyle("AccordianLine"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            bottomLine.SetBinding(BoxView.ColorProperty, new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: this));
            detailLayout.Children.Add(bottomLine);

            cell.View = detailLayout;
            return cell;
        }

        /// <summary>
        /// Looks up the key in the view's resources first, so a local style overrides an
        /// application-wide one.
        /// </summary>
        private Style GetStyle(string key)
        {
            object value;

            if (Resources != null && Resources.TryGetValue(key, out value))
            {
                // The cast throws if the key holds something that is not a Style.
                return (Style)value;
            }

            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return (Style)value;
            }

            // A missing key yields null, which leaves the element with no explicit style.
            return null;
        }
    }
}
