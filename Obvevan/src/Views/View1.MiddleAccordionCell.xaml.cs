/*
 * Builds one row of a nested accordion list in code and returns it as a ViewCell. Row fields such
 * as Title, SubTitle, Icon, HasRecords and ListData bind to the row's own item. Colors bind to
 * ProviderProperties on the view's BindingContext instead. The header carries the tap handler, and
 * the detail section below it starts hidden. FindStyle supplies each named style, so the XAML
 * resources loaded by the constructor must exist before a cell is built.
 */
using Obvevan.Controls;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class View1 : ContentView
	{
		public View1 ()
		{
			// Loads the XAML part, including the view-level Resources that FindStyle searches
			// first.
			InitializeComponent ();
		}

		/// <summary>
		/// Called once per row. The detail and child templates are given as factory delegates, so
		/// each repeated item gets fresh controls.
		/// </summary>
		private ViewCell CreateMiddleAccordianCell()
		{
			var cell = new ViewCell();

			var container = new StackLayout { Spacing = 0, Style = FindStyle("MiddleAccordian") };
			// With source set to this, the path resolves against the view itself rather than the
			// row item, so every row shares one color setting.
			container.SetBinding(VisualElement.BackgroundColorProperty,
				new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianBackgroundColor", source: this));

			var emptyLabel = new Label { LineBreakMode = LineBreakMode.WordWrap, Style = FindStyle("EmptyText") };
			emptyLabel.SetBinding(Label.TextProperty, "EmptyText");
			// The empty label and the header both depend on HasRecords, so exactly one of them
			// shows.
			emptyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasRecords", converter: new InverseBooleanConverter()));
			container.Children.Add(emptyLabel);

			var header = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 0,
				Padding = (Thickness)new OnPlatform<Thickness>
				{
					// OnPlatform differs only in right padding: 0 on iOS, 10 on Android. The
					// explicit cast picks the value for the running platform.
					iOS = new Thickness(20, 10, 0, 13),
					Android = new Thickness(20, 10, 10, 13)
				}
			};
			header.SetBinding(VisualElement.IsVisibleProperty, "HasRecords");
			// The header gets ClassId equal to the row Id, and the detail section gets "S-" plus
			// that Id. For Id 7 they are "7" and "S-7", the only link between the two elements set
			// here.
			header.SetBinding(Element.ClassIdProperty, "Id");
			var headerTap = new TapGestureRecognizer();
			headerTap.Tapped += MiddleAccordianTapped;
			header.GestureRecognizers.Add(headerTap);

			var iconLayout = new StackLayout { Padding = new Thickness(0, 10, 10, 0), Spacing = 0 };
			var icon = new Image { Style = FindStyle("MiddleAccordianIcon"), WidthRequest = 10, HeightRequest = 10 };
			icon.SetBinding(Image.SourceProperty, "Icon");
			iconLayout.Children.Add(icon);
			header.Children.Add(iconLayout);

			var titleLayout = new StackLayout { Style = FindStyle("MiddleAccordianHeader"), HorizontalOptions = LayoutOptions.FillAndExpand };
			var titleLabel = new Label { Style = FindStyle("FontBlack14") };
			titleLabel.SetBinding(Label.TextProperty, "Title");
			titleLayout.Children.Add(titleLabel);

			var subTitleGrid = new Grid { HorizontalOptions = LayoutOptions.FillAndExpand, Padding = new Thickness(0, 0, 15, 0) };
			// Star widths split the grid's width, less its 15 right padding, 65 to 35 between the
			// left and right subtitles.
			subTitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(65, GridUnitType.Star) });
			subTitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(35, GridUnitType.Star) });

			var subTitleLabel = new Label { Style = FindStyle("SubTitle") };
			subTitleLabel.SetBinding(Label.TextProperty, "SubTitle");
			Grid.SetColumn(subTitleLabel, 0);
			subTitleGrid.Children.Add(subTitleLabel);

			var subTitleRightLabel = new Label { Style = FindStyle("SubTitleRight") };
			subTitleRightLabel.SetBinding(Label.TextProperty, "ListSubtitleRight");
			subTitleRightLabel.SetBinding(Label.TextColorProperty,
				new Binding("BindingContext.ProviderProperties.MiddleAccordianHeaderSubTitleRightTextColor", source: this));
			Grid.SetColumn(subTitleRightLabel, 1);
			subTitleGrid.Children.Add(subTitleRightLabel);

			titleLayout.Children.Add(subTitleGrid);
			header.Children.Add(titleLayout);
			container.Children.Add(header);

			// The detail section starts hidden, and no binding here shows it.
			var detailLayout = new StackLayout { IsVisible = false, Spacing = 0, Padding = new Thickness(0, 0, 0, 15) };
			detailLayout.SetBinding(Element.ClassIdProperty, new Binding("Id", stringFormat: "S-{0}"));
			detailLayout.SetBinding(VisualElement.BackgroundColorProperty,
				new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: this));

			var detailLine = new BoxView { HeightRequest = 1, Style = FindStyle("AccordianLineGray"), HorizontalOptions = LayoutOptions.FillAndExpand };
			detailLayout.Children.Add(detailLine);

			var detailRepeater = new RepeaterView<AccordianDetail> { Margin = new Thickness(0, 5, 0, 0) };
			detailRepeater.SetBinding(RepeaterView<AccordianDetail>.ItemsSourceProperty, "ListData");
			detailRepeater.SetValue(RepeaterView<AccordianDetail>.ItemTemplateProperty, new DataTemplate(CreateAccordianDetailCell));
			detailLayout.Children.Add(detailRepeater);

			var childLayout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, Spacing = 0, Padding = new Thickness(0, 10, 0, 0) };
			// The child section sits inside the hidden detail section, so HasChildRecords matters
			// only after the detail is shown.
			childLayout.SetBinding(VisualElement.IsVisibleProperty, "HasChildRecords");

			var childLine = new BoxView { HeightRequest = 1, Style = FindStyle("AccordianLine"), HorizontalOptions = LayoutOptions.FillAndExpand };
			childLine.SetBinding(BoxView.ColorProperty,
				new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: this));
			childLayout.Children.Add(childLine);

			var childRepeater = new RepeaterView<AccordianHeader>();
			childRepeater.SetBinding(RepeaterView<AccordianHeader>.ItemsSourceProperty, "ChildAccordian");
			// The 0d literal gives a double, matching the spacing property's type.
			childRepeater.SetValue(StackLayout.SpacingProperty, 0d);
			childRepeater.SetValue(RepeaterView<AccordianHeader>.ItemTemplateProperty, new DataTemplate(CreateChildAccordianCell));
			childLayout.Children.Add(childRepeater);

			detailLayout.Children.Add(childLayout);
			container.Children.Add(detailLayout);

			var bottomLine = new BoxView { HeightRequest = 1, Style = FindStyle("AccordianLine") };
			bottomLine.SetBinding(BoxView.ColorProperty,
				new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: this));
			bottomLine.HorizontalOptions = LayoutOptions.FillAndExpand;
			container.Children.Add(bottomLine);

			cell.View = container;
			return cell;
		}

		private Style FindStyle(string key)
		{
			object style;
			// View resources win over application resources with the same key. The null check on
			// Application.Current covers the case where no Application object exists.
			if (Resources.TryGetValue(key, out style)
				|| (Application.Current != null && Application.Current.Resources.TryGetValue(key, out style)))
			{
				// A value under the key that is not a Style yields null here, as does a missing
				// key. A null Style leaves the control with no explicit style.
				return style as Style;
			}
			return null;
		}
	}
}
