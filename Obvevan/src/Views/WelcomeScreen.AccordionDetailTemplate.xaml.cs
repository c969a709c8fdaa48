/*
 * Builds the template for accordion detail rows, each a key label stacked above a value label.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
	public partial class WelcomeScreen : ContentView
	{
		/// <summary>
		/// Each read returns a new DataTemplate; its factory builds one cell per item, bound to the
		/// item's Key and Value.
		/// </summary>
		private DataTemplate AccordianDetail => new DataTemplate(() =>
		{
			var keyLabel = new Label
			{
				Style = (Style)Xamarin.Forms.Application.Current.Resources["AccourdianDetailGreen"],
				LineBreakMode = LineBreakMode.WordWrap,
				Margin = new Thickness(0, 0, 0, 2)
			};
			keyLabel.SetBinding(Label.TextProperty, new Binding(path: "Key"));
			// Source is this view, so the colour comes from its own BindingContext rather than the
			// row item.
			keyLabel.SetBinding(Label.TextColorProperty, new Binding(path: "BindingContext.ProviderProperties.NestedListViewAccourdianDetailTextColor", source: this));

			var valueLabel = new Label
			{
				Style = (Style)Xamarin.Forms.Application.Current.Resources["AccourdianDetailBlack"],
				LineBreakMode = LineBreakMode.WordWrap
			};
			valueLabel.SetBinding(Label.TextProperty, new Binding(path: "Value"));

			var stackLayout = new StackLayout
			{
				Style = (Style)Xamarin.Forms.Application.Current.Resources["AccordianDetail"],
				Spacing = 0,
				Margin = new Thickness(0, 0, 0, 2),
				Children = 
				{
					keyLabel,
					valueLabel
				}
			};
			// ListView templates must yield a Cell, hence the ViewCell wrapper.
			return new ViewCell
			{
				View = stackLayout
			};
		});
	}
}
