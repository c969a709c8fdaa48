/*
 * Builds the list cell for one middle accordion row: a tappable header with an icon and title, a
 * content section that starts hidden and repeats the row's Accordian items, and a bottom divider.
 * Item fields bind to the cell's own data, while background and line colors bind through the
 * element named "view1" to its BindingContext. The header and the content get matching ClassIds
 * derived from the same Index. Styles are looked up first in this view's resources and then in the
 * application's.
 */
using Obvevan.Controls;
using Obvevan.Model.InterpretDataSourceModel;
using Xamarin.Forms;

namespace Obvevan.Views {
	public partial class View1 : ContentView {
		ViewCell CreateMiddleAccordianCell ()
		{
			// Bindings that use view1 as their source read colors from that element's
			// BindingContext, not from the row item.
			var view1 = this.FindByName<object> ("view1");

			var detail = new StackLayout ();
			detail.Spacing = 0d;
			detail.Style = FindStyle ("DetailAccordian");
			detail.SetBinding (VisualElement.BackgroundColorProperty, new Binding ("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: view1));

			var header = new StackLayout ();
			header.Spacing = 0d;
			header.Orientation = StackOrientation.Horizontal;
			header.Style = FindStyle ("DetailAccordian");
			// The header's ClassId is the raw Index, so index 3 gives "3", while the content below
			// gets "S-3".
			header.SetBinding (Element.ClassIdProperty, "Index");
			header.SetBinding (VisualElement.BackgroundColorProperty, new Binding ("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: view1));
			var tapGestureRecognizer = new TapGestureRecognizer ();
			tapGestureRecognizer.Tapped += MiddleAccordianTapped;
			header.GestureRecognizers.Add (tapGestureRecognizer);
			var headerPadding = new OnPlatform<Thickness> ();
			headerPadding.iOS = new Thickness (20.0, 10.0, 0.0, 13.0);
			headerPadding.Android = new Thickness (20.0, 10.0, 10.0, 13.0);
			// The cast picks the current platform's value, so Android gets an extra 10 of right
			// padding that iOS does not.
			header.Padding = (Thickness)headerPadding;

			var iconFrame = new StackLayout ();
			iconFrame.Padding = new Thickness (0.0, 3.0, 10.0, 0.0);
			iconFrame.Spacing = 0d;
			var icon = new Image ();
			icon.SetBinding (Image.SourceProperty, "Icon");
			icon.WidthRequest = 10d;
			icon.HeightRequest = 10d;
			iconFrame.Children.Add (icon);
			header.Children.Add (iconFrame);

			var titleFrame = new StackLayout ();
			titleFrame.Spacing = 0d;
			titleFrame.Style = FindStyle ("MiddleAccordianHeader");
			titleFrame.HorizontalOptions = LayoutOptions.FillAndExpand;
			var title = new Label ();
			title.SetBinding (Label.TextProperty, "Title");
			title.Style = FindStyle ("FontBlack14");
			titleFrame.Children.Add (title);
			header.Children.Add (titleFrame);

			detail.Children.Add (header);

			var content = new StackLayout ();
			// Only the header and bottom line show until something makes this content visible.
			content.IsVisible = false;
			content.HorizontalOptions = LayoutOptions.FillAndExpand;
			content.Spacing = 0d;
			content.SetBinding (Element.ClassIdProperty, new Binding ("Index", stringFormat: "S-{0}"));

			var contentLine = new BoxView ();
			contentLine.HeightRequest = 1d;
			contentLine.Style = FindStyle ("AccordianLineGray");
			contentLine.HorizontalOptions = LayoutOptions.FillAndExpand;
			content.Children.Add (contentLine);

			var repeater = new RepeaterView<Accordian> ();
			repeater.SetBinding (RepeaterView<Accordian>.ItemsSourceProperty, "AccordianDataList");
			repeater.SetValue (StackLayout.SpacingProperty, 0d);
			// The template calls CreateAccordianItem to build the view for each item in
			// AccordianDataList.
			repeater.SetValue (RepeaterView<Accordian>.ItemTemplateProperty, new DataTemplate (CreateAccordianItem));
			content.Children.Add (repeater);

			detail.Children.Add (content);

			var bottomLine = new BoxView ();
			bottomLine.HeightRequest = 1d;
			bottomLine.Style = FindStyle ("AccordianLine");
			bottomLine.SetBinding (BoxView.ColorProperty, new Binding ("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: view1));
			bottomLine.HorizontalOptions = LayoutOptions.FillAndExpand;
			detail.Children.Add (bottomLine);

			var cell = new ViewCell ();
			cell.View = detail;
			return cell;
		}

		Style FindStyle (string key)
		{
			object value;
			// Local resources win, and only a missing local key falls through to the application
			// dictionary's indexer.
			if (Resources != null && Resources.TryGetValue (key, out value))
				return (Style)value;
			return (Style)Application.Current.Resources [key];
		}
	}
}
