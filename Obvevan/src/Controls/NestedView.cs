/*
 * Builds in code the list cell for one expandable accordion row: a tappable header with icon,
 * count and title, a hidden section that lists nested items through a repeater, and a bottom rule.
 * Styles come from the nearest resource dictionary up the element tree, falling back to the
 * application's. Row fields bind to the cell's item, while some colors bind to the named page's
 * binding context.
 */
namespace Obvevan.Controls {
	using Obvevan.Model.InterpretDataSourceModel;
	using Xamarin.Forms;

	public partial class NestedView : ContentView {

		private object CreateAccordianCell ()
		{
			var cell = new ViewCell ();
			// The page is looked up by name so the color bindings below read ProviderProperties
			// from the page's BindingContext instead of the row's item.
			var page = this.FindByName<Element> ("NestedViewPage");

			var content = new StackLayout { Spacing = 0 };

			var header = new StackLayout { Spacing = 0 };
			header.Style = GetTemplateStyle ("HeaderAccordian");
			// The header and section ClassIds share the row's Index so one can be matched to the
			// other; for Index 3 the header gets "3" and the section "S-3".
			header.SetBinding (Element.ClassIdProperty, "Index");
			var headerTap = new TapGestureRecognizer ();
			headerTap.Tapped += HeaderTapped;
			header.GestureRecognizers.Add (headerTap);

			var iconLayout = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				Padding = new Thickness (0, 0, 10, 0),
				Spacing = 0
			};
			var icon = new Image ();
			icon.SetBinding (Image.SourceProperty, "Icon");
			iconLayout.Children.Add (icon);
			header.Children.Add (iconLayout);

			var countLabel = new Label ();
			countLabel.Style = GetTemplateStyle ("FontRed14");
			countLabel.SetBinding (Label.TextColorProperty, new Binding ("BindingContext.ProviderProperties.NestedListIndexColor", source: page));
			countLabel.SetBinding (Label.TextProperty, "Count");
			countLabel.VerticalTextAlignment = TextAlignment.Center;
			header.Children.Add (countLabel);

			var titleLabel = new Label ();
			titleLabel.Style = GetTemplateStyle ("FontBlack14");
			titleLabel.SetBinding (Label.TextProperty, "Title");
			titleLabel.VerticalTextAlignment = TextAlignment.Center;
			titleLabel.SetBinding (Label.TextColorProperty, new Binding ("BindingContext.ProviderProperties.NestedListViewHeaderAccordianTextColor", source: page));
			header.Children.Add (titleLabel);

			content.Children.Add (header);

			// Every row starts collapsed because the section begins hidden.
			var section = new StackLayout {
				IsVisible = false,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Spacing = 0
			};
			section.SetBinding (Element.ClassIdProperty, new Binding ("Index", stringFormat: "S-{0}"));

			var sectionLine = new BoxView { HeightRequest = 1 };
			sectionLine.Style = GetTemplateStyle ("AccordianLineGray");
			sectionLine.HorizontalOptions = LayoutOptions.FillAndExpand;
			section.Children.Add (sectionLine);

			var repeater = new RepeaterView<Accordian> ();
			repeater.SetBinding (RepeaterView<Accordian>.ItemsSourceProperty, "AccordianDataList");
			repeater.Spacing = 0;
			// Each nested item's cell is produced by CreateNestedAccordianCell through the
			// DataTemplate factory.
			repeater.SetValue (RepeaterView<Accordian>.ItemTemplateProperty, new DataTemplate (CreateNestedAccordianCell));
			section.Children.Add (repeater);

			content.Children.Add (section);

			var line = new BoxView { HeightRequest = 2 };
			line.Style = GetTemplateStyle ("AccordianLine");
			line.SetBinding (BoxView.ColorProperty, new Binding ("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: page));
			line.HorizontalOptions = LayoutOptions.FillAndExpand;
			content.Children.Add (line);

			cell.View = content;
			return cell;
		}

		private Style GetTemplateStyle (string key)
		{
			// Walks up from this control through Parent, and the first visual element whose
			// Resources holds the key wins; a value that is not a Style makes the cast throw.
			for (Element element = this; element != null; element = element.Parent) {
				var visual = element as VisualElement;
				object value;
				if (visual != null && visual.Resources != null && visual.Resources.TryGetValue (key, out value))
					return (Style)value;
			}
			// Reached only when no ancestor defines the key; an absent key here makes the indexer
			// throw.
			return (Style)Application.Current.Resources [key];
		}
	}
}
