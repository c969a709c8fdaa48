/*
 * Builds a cell template that shows a bound Key above a bound Value, styled from resources found
 * by key. FindStyle looks through this view and its parents, then the application, for each style.
 * The key label's text color is bound to a path on the binding context of the element named
 * "view1", not on the cell's item.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class View1 : ContentView
	{
		public View1 ()
		{
			InitializeComponent ();
		}

		private DataTemplate CreateAccordionDetailTemplate ()
		{
			// The lambda runs each time the template creates content, so every cell gets its own
			// layout and labels.
			return new DataTemplate (() =>
			{
				var detailLayout = new StackLayout
				{
					Style = FindStyle ("AccordianDetail"),
					Spacing = 0d,
					Margin = new Thickness (0d, 0d, 0d, 2d)
				};

				var keyLabel = new Label ();
				keyLabel.SetBinding (Label.TextProperty, new Binding ("Key"));
				keyLabel.LineBreakMode = LineBreakMode.WordWrap;
				keyLabel.Style = FindStyle ("AccourdianDetailGreen");
				keyLabel.SetBinding (Label.TextColorProperty, new Binding
				{
					Path = "BindingContext.ProviderProperties.NestedListViewAccourdianDetailTextColor",
					Source = this.FindByName<Element> ("view1")
				});
				keyLabel.Margin = new Thickness (0d, 0d, 0d, 2d);
				detailLayout.Children.Add (keyLabel);

				var valueLabel = new Label ();
				valueLabel.SetBinding (Label.TextProperty, new Binding ("Value"));
				valueLabel.LineBreakMode = LineBreakMode.WordWrap;
				valueLabel.Style = FindStyle ("AccourdianDetailBlack");
				detailLayout.Children.Add (valueLabel);

				return new ViewCell { View = detailLayout };
			});
		}

		private Style FindStyle (string key)
		{
			// Walks upward from this view, so the nearest ancestor that defines the key wins over
			// outer ones and over the application.
			for (Element element = this; element != null; element = element.Parent)
			{
				var visual = element as VisualElement;
				object value;
				// A resource under the key that is not a Style ends the search and yields null.
				if (visual != null && visual.Resources != null && visual.Resources.TryGetValue (key, out value))
					return value as Style;
			}

			object appValue;
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue (key, out appValue))
				return appValue as Style;

			return null;
		}
	}
}
