/*
 * Code-behind for an accordion-style view. Tap handlers find a content StackLayout relative to the
 * tapped header and flip its IsVisible. They swap an arrow image between the up and down images
 * from DataModels.Instance.ProviderProperties, then scroll AccordianScrollview so the header sits
 * near the top. GetScreenCoordinates supplies these Y offsets by adding up Y values along the
 * parent chain. The checkbox handler passes the new value to a WelcomeScreenViewModel binding
 * context.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Obvevan.Controls;
using Obvevan.ExtensionMethods;
using Obvevan.Model;
using Obvevan.ViewModels;
using Xamarin.Forms;

namespace Obvevan.Views
{
    public partial class View1 : ContentView
    {
        public View1()
        {
            InitializeComponent();
        }
        private void CheckBox_CheckedChanged(object sender, EventArgs<bool> e)
        {
            // Any other binding context makes the event a no-op.
            if (this.BindingContext is WelcomeScreenViewModel viewModel) viewModel.OnCheckBoxChecked(e.Value);
        }

        /// <summary>
        /// Counts expand and collapse actions made through Button_tapped only: up on open, down on
        /// close.
        /// </summary>
        public int ExpandedElementCount{ get; set; }

        private async void Button_tapped(object sender, System.EventArgs e)
        {
			var stackLayout = new StackLayout();
			StackLayout stackLayoutParent;
			// Compares the exact runtime type name. A Button sender is assumed to sit in a header
			// whose parent holds the content at Children[1]. A StackLayout sender is itself the
			// header.
			if (sender.GetType().Name.Equals("Button"))
			{
				stackLayoutParent = (StackLayout)((Button)sender).Parent.Parent;
				stackLayout = (StackLayout)((StackLayout)((Button)sender).Parent.Parent).Children[1];
			}
			else
			{
				stackLayoutParent = (StackLayout)((StackLayout)sender).Parent;
				stackLayout = (StackLayout)((StackLayout)((StackLayout)sender).Parent).Children[1];
			}
            // The arrow is the first Image child of the header, if there is one.
            var headerLayout = sender is Button ? ((Button)sender).Parent as StackLayout : (StackLayout)sender;
            var extenderImage = (Image)headerLayout?.Children.Where(x => x.GetType() == typeof(Image)).FirstOrDefault();

            // State is read before the toggle below, so visible here means the section is about to
            // collapse.
            if (stackLayout.IsVisible)
            {
                ExpandedElementCount--;
                if (extenderImage != null)
                    extenderImage.Source = DataModels.Instance.ProviderProperties.DownArrowImage;
            }
            else
            {
                ExpandedElementCount++;
                if (extenderImage != null)
                    extenderImage.Source = DataModels.Instance.ProviderProperties.UpArrowImage;
            }
            stackLayout.IsVisible = !stackLayout.IsVisible;
            
            // Target is the header's accumulated Y minus the scroll view's Y and the heights of
            // HeadingLayout and DataSourceListViewTitle, which places the header just below those
            // titles.
            var StackLayoutYCoordinates = GetScreenCoordinates(stackLayoutParent.Children[0]);
            var ScrollViewYCoordinates = GetScreenCoordinates(this.AccordianScrollview);
			await this.AccordianScrollview.ScrollToAsync(0, StackLayoutYCoordinates - (ScrollViewYCoordinates + this.HeadingLayout.Height + this.DataSourceListViewTitle.Height), false);
        }

        public double? ScrollViewYCoordinate { get; set; }

        /// <summary>
        /// Starts at view.Y and adds each ancestor's Y until it reaches an App parent or a null
        /// parent. For example, Y 40 inside a parent at 100 inside a root at 0 gives 140.
        /// </summary>
        public double GetScreenCoordinates(VisualElement view)
        {
            var y = view.Y;

            // A view whose direct parent is App returns only its own Y.
            if (view.Parent.GetType() != typeof(App))
            {
                var _parent = (VisualElement)view.Parent;

                while (_parent != null)
                {
                    y += _parent.Y;
                    _parent = (_parent.Parent != null && _parent.Parent.GetType() != typeof(App))
                        ? (VisualElement)_parent.Parent
                        : null;
                    // This tests View1's own Parent, not _parent. When View1 sits directly in a
                    // ScrollView, only the first ancestor's Y is added.
                    if (this.Parent.GetType() == typeof(Xamarin.Forms.ScrollView))
                    {
                        break;
                    }

                }
            }

            return y;
        }
		/// <summary>
		/// Each HeaderRepeater child is searched for a section whose ClassId is "S-" plus an index
		/// from AccordianHeaderList. Every open section, plus the tapped one, is toggled, so
		/// opening one closes the rest and tapping an open one closes it.
		/// </summary>
		public async void HeaderTapped(object sender, System.EventArgs e)
		{
			var screenCoordinateY = 0d;
			var classId = "";

			var selectedItemClassId = "S-" + ((StackLayout)sender).ClassId;

			var stackLayout = new StackLayout();

			foreach(View view in this.HeaderRepeater.Children)
			{
				stackLayout = (StackLayout)((StackLayout)view).Children.Where(x => DataModels.Instance.AccordianHeaderList.Select(y => "S-"+y.Index.ToString()).Contains(x.ClassId)).FirstOrDefault();

				if (stackLayout != null)
				{
					if (stackLayout.IsVisible || stackLayout.ClassId == selectedItemClassId)
					{
						var value = this.HeaderRepeater.Children.IndexOf(stackLayout);
						// Removing the "S-" prefix leaves the index digits used in the offset
						// formula below.
						classId = stackLayout.ClassId.Substring(2);

						stackLayout.IsVisible = !stackLayout.IsVisible;

						((Image)((StackLayout)((StackLayout)((StackLayout)stackLayout.Parent).Children[0]).Children[0]).Children[0]).Source = stackLayout.IsVisible
							? DataModels.Instance.ProviderProperties.UpArrowImage : DataModels.Instance.ProviderProperties.DownArrowImage;

						if (stackLayout.ClassId == selectedItemClassId && stackLayout.IsVisible)
						{
							screenCoordinateY = GetScreenCoordinates((StackLayout)sender);

							// The short delay lets layout settle before measuring heights.
							await Task.Delay(100);
							// The offset is built from fixed sizes: heading plus title plus 20
							// plus header height times index plus index. With heights 60, 40 and
							// 50 and index 3, this gives 60+40+20+150+3 = 273.
							screenCoordinateY = this.HeadingLayout.Height + this.DataDisplayTitle.Height + 20 + ((StackLayout)sender).Height * Convert.ToInt16(classId) + Convert.ToInt16(classId);
							await this.AccordianScrollview.ScrollToAsync(0, screenCoordinateY, false);
						}
					}
				}
			}
		}

		public async void MiddleAccordianTapped(object sender, System.EventArgs e)
		{
			var classId = ((StackLayout)sender).ClassId;

			// Headers tagged with this ClassId never expand or collapse.
			if (classId == "disableexpandcollapse")
				return;

			var screenCoordinateY = 0d;

			var selectedItemClassId = "S-" + classId;

			// The content section is the sibling whose ClassId is "S-" followed by the header's
			// ClassId.
			var stackLayout = ((StackLayout)((StackLayout)sender).Parent).Children.Where(x => x.ClassId == selectedItemClassId).FirstOrDefault();

			if (stackLayout != null)
			{
				stackLayout.IsVisible = !stackLayout.IsVisible;
				// The arrow is the first Image inside the header's first child StackLayout.
				var extenderImage = (Image)((StackLayout)((StackLayout)sender).Children[0]).Children.Where(x => x.GetType() == typeof(Image)).FirstOrDefault();
				if (stackLayout.IsVisible)
				{
					extenderImage.Source = DataModels.Instance.ProviderProperties.UpArrowImage;

					// The scroll view offset is measured once and cached, and later taps reuse it.
					if (!ScrollViewYCoordinate.HasValue)
						ScrollViewYCoordinate = GetScreenCoordinates(this.AccordianScrollview);

					screenCoordinateY = GetScreenCoordinates((StackLayout)sender);
					await Task.Delay(100);

					if (ScrollViewYCoordinate.HasValue)
					{
						// Scrolling by the header's Y relative to the scroll view brings the
						// header to the top.
						await this.AccordianScrollview.ScrollToAsync(0, screenCoordinateY - ScrollViewYCoordinate.Value, false);
					}
				}
				else
				{
					extenderImage.Source = DataModels.Instance.ProviderProperties.DownArrowImage;
				}
			}
		}

		public async void ChildHeaderTapped(object sender, System.EventArgs e)
		{
			var screenCoordinateY = 0d;

			// Nested headers use the "T-" prefix so they do not match the "S-" sections.
			var selectedItemClassId = "T-" + ((StackLayout)sender).ClassId;
			var stackLayout = ((StackLayout)((StackLayout)sender).Parent).Children.Where(x => x.ClassId == selectedItemClassId).FirstOrDefault();

          	if (stackLayout != null)
			{
				stackLayout.IsVisible = !stackLayout.IsVisible;
				var extenderImage = (Image)((StackLayout)((StackLayout)sender).Children[0]).Children.Where(x => x.GetType() == typeof(Image)).FirstOrDefault();
				if (stackLayout.IsVisible)
				{
					extenderImage.Source = DataModels.Instance.ProviderProperties.UpArrowImage;

					if (!ScrollViewYCoordinate.HasValue)
						ScrollViewYCoordinate = GetScreenCoordinates(this.AccordianScrollview);

					screenCoordinateY = GetScreenCoordinates((StackLayout)sender);
					await Task.Delay(100);

					// Unlike the middle handler, this still scrolls when no offset is cached,
					// treating it as 0.
					await this.AccordianScrollview.ScrollToAsync(0, screenCoordinateY - (ScrollViewYCoordinate.HasValue ? ScrollViewYCoordinate.Value : 0), false);
				}
				else
				{
					extenderImage.Source = DataModels.Instance.ProviderProperties.DownArrowImage;
				}
			}
		}
    }
}
