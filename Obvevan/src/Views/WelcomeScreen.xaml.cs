/*
 * Drives the welcome view's accordion sections. Tap handlers toggle the visibility of a nested
 * StackLayout, swap its arrow image between the up and down images from DataModels, and scroll
 * AccordianScrollview so the tapped header sits near the top. The section to toggle is found
 * either by its place in the layout tree or by a ClassId that prefixes the tapped header's ClassId
 * with "S-" or "T-". GetScreenCoordinates gives the vertical offsets used for scrolling, and the
 * scroll view's own offset is cached in ScrollViewYCoordinate on first use by the middle and child
 * handlers.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Obvevan.Controls;
using Obvevan.Model;
using Obvevan.ViewModels;
using Xamarin.Forms;

namespace Obvevan.Views
{
    /// <summary>
    /// Welcome screen xaml.cs.
    /// </summary>
    public partial class WelcomeScreen : ContentView
	{
        /// <summary>
        /// Expanded count of accordian elements.
        /// </summary>
        public int ExpandedElementCount
        {
            get;
            set;
        }

        /// <summary>
        /// Offset of AccordianScrollview as measured by GetScreenCoordinates; it stays null until a
        /// middle or child section is first expanded, and that value is then reused.
        /// </summary>
        public double? ScrollViewYCoordinate
        {
            get;
            set;
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="Obvevan.Views.WelcomeScreen"/> class. 
		/// </summary>
		public WelcomeScreen ()
		{
			InitializeComponent ();
			// CheckBox_CheckedChanged forwards to this view model, so it only acts while
			// BindingContext is still a WelcomeScreenViewModel.
			BindingContext = new WelcomeScreenViewModel();
		}

        void CheckBox_CheckedChanged(object sender, EventArgs<bool> e)
        {
            WelcomeScreenViewModel viewModel = BindingContext as WelcomeScreenViewModel;
            if (viewModel != null)
            {
                viewModel.OnCheckBoxChecked(e.Value);
            }
        }

        /// <summary>
        /// Button tap method to expand/collapse accordian view.
        /// </summary>
        /// <param name="sender">Selected accordian.</param>
        /// <param name="e">Event args.</param>
        async void Button_tapped(object sender, EventArgs e)
        {
            StackLayout sourceParentStackLayout;
            StackLayout collapseBlock = new StackLayout();

            // Only a sender whose runtime type is named exactly "Button" takes this branch; any
            // other sender is cast to StackLayout. In both branches the section's second child is
            // the block to show or hide.
            if (sender.GetType().Name.Equals("Button"))
            {
                // get source block selected event 
                // selected header block in case of share data 
                sourceParentStackLayout = (StackLayout)((Button)sender).Parent.Parent;

                // get nested second child from the selected block as that is the collapsed and expanded holder.
                collapseBlock = (StackLayout)((StackLayout)((Button)sender).Parent.Parent).Children[1];
            }
            else
            {
                // get source block selected event 
                // inside expanded header block in case of no data
                sourceParentStackLayout = (StackLayout)((StackLayout)sender).Parent;

                // get nested second child from the selected block as that is the collapsed and expanded holder.
                collapseBlock = (StackLayout)((StackLayout)((StackLayout)sender).Parent).Children[1];
            }

            // get image from the selected block
            var imageView = (Image)(sender as StackLayout)?.Children.Where(x => x.GetType() == typeof(Image)).FirstOrDefault();

            // The branch follows the state before the toggle below, so a block that is visible now
            // is being collapsed and the count drops by one.
            if (collapseBlock.IsVisible)
            {
                ExpandedElementCount -= 1;

                // The image lookup only searches a StackLayout sender's children, so for a Button
                // sender imageView is null and only the visibility and count change.
                if (imageView != null)
                {
                    // update down arrow image
                    imageView.Source = DataModels.Instance.ProviderProperties.DownArrowImage;
                }
            }
            else
            {
                ExpandedElementCount += 1;

                if (imageView != null)
                {
                    // update up arrow image
                    imageView.Source = DataModels.Instance.ProviderProperties.UpArrowImage;
                }
            }

            // Toogle Visibility of the nested stack layout 
            collapseBlock.IsVisible = !collapseBlock.IsVisible;

            // Get selected block location on screen
            double sourceCoordinateY = GetScreenCoordinates(sourceParentStackLayout.Children[0]);

            // Get scrolview location on screen
            double scrollViewCoordinate = GetScreenCoordinates(AccordianScrollview);

            // Scroll to selected block
            await AccordianScrollview.ScrollToAsync(0, sourceCoordinateY - scrollViewCoordinate, false);
        }

        /// <summary>
        /// Adds the view's Y to the Y of each ancestor, climbing until the next parent is null or
        /// the App, and returns the total. Subtracting the scroll view's value from a child's value
        /// gives the child's offset inside the scroll view. For example, a header at Y 30 in a
        /// layout at Y 200 under a scroll view at Y 50 gives 230 - 50 = 180.
        /// </summary>
        public double GetScreenCoordinates(VisualElement view)
        {
            double screenCoordinateY = view.Y;
            if (view.Parent.GetType() != typeof(App))
            {
                VisualElement parent = (VisualElement)view.Parent;
                while (parent != null)
                {
                    screenCoordinateY += parent.Y;
                    if (parent.Parent != null && parent.Parent.GetType() != typeof(App))
                    {
                        parent = (VisualElement)parent.Parent;
                    }
                    else
                    {
                        parent = null;
                    }

                    // The loop ends after the first ancestor is added when this WelcomeScreen
                    // itself sits directly in a ScrollView.
                    if (base.Parent.GetType() == typeof(ScrollView))
                    {
                        break;
                    }
                }
            }

            return screenCoordinateY;
        }

        /// <summary>
        /// Works as a one-open accordion: every top-level section that is open is closed, and the
        /// tapped one is toggled. A tapped section that was already open is both visible and
        /// selected, so it toggles once and ends closed.
        /// </summary>
        public async void HeaderTapped(object sender, EventArgs e)
        {
            double scrollTo = 0;
            string itemToCollapseIndex = string.Empty;
            string selectedItemClassId = "S-" + ((StackLayout)sender).ClassId;

            StackLayout collapseItem = new StackLayout();

            foreach (var item in HeaderRepeater.Children)
            {
                // Within each repeater item, picks the first child whose ClassId is "S-" plus some
                // header index from AccordianHeaderList; items without such a child are skipped.
                collapseItem = (StackLayout)((StackLayout)item).Children.Where(x => DataModels.Instance.AccordianHeaderList.Select(y => "S-" + y.Index).Contains(x.ClassId)).FirstOrDefault();

                if (collapseItem != null)
                {
                    if (collapseItem.IsVisible || collapseItem.ClassId == selectedItemClassId)
                    {
                        // Strips the two-character "S-" prefix to get the header index, which must
                        // be a numeric string for the scroll calculation below.
                        itemToCollapseIndex = collapseItem.ClassId.Substring(2);
                        
                        collapseItem.IsVisible = !collapseItem.IsVisible;
                        // The arrow image must be the first child of the first child of the first
                        // child of the section's parent, or this cast fails.
                        var imageView = (Image)((StackLayout)((StackLayout)((StackLayout)collapseItem.Parent).Children[0]).Children[0]).Children[0];
                        imageView.Source = collapseItem.IsVisible ? DataModels.Instance.ProviderProperties.UpArrowImage : DataModels.Instance.ProviderProperties.DownArrowImage;

                        // Scrolling happens only for the tapped section when it has just opened,
                        // not for sections being closed.
                        if (collapseItem.ClassId == selectedItemClassId && collapseItem.IsVisible)
                        {
                            // Pauses after the visibility change before heights are read. The
                            // offset is the title height plus 20 plus one header height and one
                            // extra unit per preceding index; with a title of 50, headers of 40
                            // and index 2 that is 50 + 20 + 40 * 2 + 2 = 152.
                            await Task.Delay(100);

                            // Get Data Diplay Title stacklayout height 
                            scrollTo = DataDisplayTitle.Height + 20 + (((StackLayout)sender).Height * Convert.ToInt16(itemToCollapseIndex) + Convert.ToInt16(itemToCollapseIndex));

                            // Scroll to selected block
                            await AccordianScrollview.ScrollToAsync(0, scrollTo, false);
                        }
                    }
                }
            }
        }

        public async void MiddleAccordianTapped(object sender, EventArgs e)
        {
            string index = ((StackLayout)sender).ClassId;
            // A header whose ClassId is "disableexpandcollapse" ignores taps entirely.
            if (index != "disableexpandcollapse")
            {
                double screenCoordinateY = 0;
                string selectedItemClassId = "S-" + index;
                // The collapsible block is a sibling in the same parent whose ClassId is "S-" plus
                // the header's ClassId; if none exists nothing changes.
                var collapseItem = ((StackLayout)((StackLayout)sender).Parent).Children.Where(x => x.ClassId == selectedItemClassId).FirstOrDefault();
                if (collapseItem != null)
                {
                    collapseItem.IsVisible = !collapseItem.IsVisible;
                    // The arrow is the first Image among the children of the header's first child.
                    var imageView = (Image)((StackLayout)((StackLayout)sender).Children[0]).Children.Where(x => x.GetType() == typeof(Image)).FirstOrDefault();
                    if (collapseItem.IsVisible)
                    {
                        imageView.Source = DataModels.Instance.ProviderProperties.UpArrowImage;

                        // Measured only once, so later expansions reuse the scroll view offset
                        // taken on the first expansion.
                        if (ScrollViewYCoordinate == null)
                        {
                            ScrollViewYCoordinate = GetScreenCoordinates(AccordianScrollview);
                        }

                        // The header's position is read before the delay, so the scroll target
                        // uses the layout as it stood when the tap was handled.
                        screenCoordinateY = GetScreenCoordinates((StackLayout)sender);
                        await Task.Delay(100);

                        if (ScrollViewYCoordinate.HasValue)
                        {
                            await AccordianScrollview.ScrollToAsync(0, screenCoordinateY - ScrollViewYCoordinate.Value, false);
                        }
                    }
                    else
                    {
                        imageView.Source = DataModels.Instance.ProviderProperties.DownArrowImage;
                    }
                }
            }
        }

        public async void ChildHeaderTapped(object sender, EventArgs e)
        {
            double screenCoordinateY = 0;
            // Same as MiddleAccordianTapped but for nested headers, whose blocks use a "T-"
            // prefix, and without the opt-out ClassId check.
            string selectedItemClassId = "T-" + ((StackLayout)sender).ClassId;
            var collapseItem = ((StackLayout)((StackLayout)sender).Parent).Children.Where(x => x.ClassId == selectedItemClassId).FirstOrDefault();
            if (collapseItem != null)
            {
                collapseItem.IsVisible = !collapseItem.IsVisible;
                var imageView = (Image)((StackLayout)((StackLayout)sender).Children[0]).Children.Where(x => x.GetType() == typeof(Image)).FirstOrDefault();
                if (collapseItem.IsVisible)
                {
                    imageView.Source = DataModels.Instance.ProviderProperties.UpArrowImage;

                    if (ScrollViewYCoordinate == null)
                    {
                        ScrollViewYCoordinate = GetScreenCoordinates(AccordianScrollview);
                    }

                    screenCoordinateY = GetScreenCoordinates((StackLayout)sender);
                    await Task.Delay(100);

                    // Falls back to 0 for the scroll view offset, so the header's full accumulated
                    // Y is used if none was cached.
                    await AccordianScrollview.ScrollToAsync(0, screenCoordinateY - (ScrollViewYCoordinate.HasValue ? ScrollViewYCoordinate.Value : 0), false);
                }
                else
                {
                    imageView.Source = DataModels.Instance.ProviderProperties.DownArrowImage;
                }
            }
        }
    }
}
