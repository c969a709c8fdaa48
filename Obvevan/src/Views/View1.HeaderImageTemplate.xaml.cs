/*
 * Loads the View1 layout from its XAML, assigns its named elements to fields, and builds a data
 * template that shows each item as a horizontal row of two image buttons. __InitComponentRuntime
 * must run before any of the fields it sets are read. The template takes image paths, sizes and a
 * visibility flag from each item's binding context.
 */
namespace Obvevan.Views
{
    using System.CodeDom.Compiler;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Xamarin.Forms.Xaml.Diagnostics;

    [XamlFilePath("Views/View1.xaml")]
    public partial class View1 : global::Xamarin.Forms.ContentView
    {
		private void __InitComponentRuntime ()
		{
			// The element tree must be built onto this instance first, because the name lookups
			// below only find names that this load registers.
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml (this, typeof(View1));
			// Each field receives the element registered under the same name in the loaded XAML,
			// typed as shown.
			view1 = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ContentView> (this, "view1");
			AccordianScrollview = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ScrollView> (this, "AccordianScrollview");
			HeadingLayout = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout> (this, "HeadingLayout");
			HeaderTitle = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout> (this, "HeaderTitle");
			DataSourceListViewTitle = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label> (this, "DataSourceListViewTitle");
			expandableList = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Obvevan.Controls.RepeaterView<global::Obvevan.Model.ListModel.ExpandableListGroup>> (this, "expandableList");
			DataDisplayTitle = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout> (this, "DataDisplayTitle");
			HeaderRepeater = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Obvevan.Controls.RepeaterView<global::Obvevan.Model.InterpretDataSourceModel.AccordianHeader>> (this, "HeaderRepeater");
			ErrorPopupImage = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Obvevan.Controls.CustomImage> (this, "ErrorPopupImage");
			ErrorPopupImageCancel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Obvevan.Controls.CustomImage> (this, "ErrorPopupImageCancel");
			DatasourceAvailabilityPopup = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Obvevan.Controls.CustomImage> (this, "DatasourceAvailabilityPopup");
		}

		private DataTemplate CreateHeaderImageTemplate ()
		{
			// The factory runs once per item, so every item gets its own layout and buttons.
			return new DataTemplate (() =>
			{
				// Zero spacing places the line image directly beside the main image.
				var layout = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					Spacing = 0d
				};

				// The button is disabled and borderless, so it only displays an image and does not
				// respond to taps.
				var imageButton = new Button
				{
					BackgroundColor = Color.Transparent,
					BorderRadius = 0,
					BorderWidth = 0d,
					IsEnabled = false
				};
				// ImagePath, ImageHeight and ImageWidth are read from the item's binding context.
				imageButton.SetBinding (Button.ImageProperty, "ImagePath", BindingMode.TwoWay);
				imageButton.SetBinding (VisualElement.HeightRequestProperty, "ImageHeight");
				imageButton.SetBinding (VisualElement.WidthRequestProperty, "ImageWidth");
				imageButton.VerticalOptions = LayoutOptions.Center;
				imageButton.HorizontalOptions = LayoutOptions.Center;
				layout.Children.Add (imageButton);

				var lineButton = new Button
				{
					BackgroundColor = Color.Transparent,
					BorderRadius = 0,
					BorderWidth = 0d,
					IsEnabled = false
				};
				// The second button displays the item's line image, sized by ImageLineHeight and
				// ImageLineWidth.
				lineButton.SetBinding (Button.ImageProperty, "ImageLinePath", BindingMode.TwoWay);
				lineButton.SetBinding (VisualElement.HeightRequestProperty, "ImageLineHeight");
				lineButton.SetBinding (VisualElement.WidthRequestProperty, "ImageLineWidth");
				// When IsImageLineVisible is false, the line button is hidden and the row shows
				// only the main image.
				lineButton.SetBinding (VisualElement.IsVisibleProperty, "IsImageLineVisible");
				lineButton.VerticalOptions = LayoutOptions.Center;
				lineButton.HorizontalOptions = LayoutOptions.Center;
				layout.Children.Add (lineButton);

				return layout;
			});
		}
    }
}
