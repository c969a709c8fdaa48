/*
 * Builds, in code, the list cell for one middle-level accordion row. Each cell has three parts: a
 * tappable header with an icon and title/subtitle columns, a hidden detail panel that repeats
 * AccordianDetail items, and a divider line. Almost every value comes from bindings on the row's
 * item, such as Id, Title, SubTitle, the column widths and ListData. Two colors are instead read
 * from the binding context of elements named "view1" and "welcomeScreen", found through root.
 * Styles are resolved by key, first in this view's resources and then in the application's.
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
		/// <summary>
		/// Holds this view so the cell-building code can attach MiddleAccordianTapped and look up
		/// named elements through it.
		/// </summary>
		View1 root;
		public View1()
		{
			// Assigned before InitializeComponent, so root is already set if cells are built while
			// the XAML loads.
			root = this;
			InitializeComponent();
		}

		/// <summary>
		/// Each call creates a fresh tree of views, so no controls are shared between rows. Only
		/// the tap handler and the looked-up styles are common to all rows.
		/// </summary>
		ViewCell CreateMiddleAccordianCell()
		{
			var cell = new ViewCell();
			var container = new StackLayout { Spacing = 0 };

			var header = new StackLayout
			{
				Spacing = 0,
				Orientation = StackOrientation.Horizontal,
				Style = FindStyle("DetailAccordian")
			};
			// The header carries the item's Id, while the detail panel below carries the same Id
			// with an "S-" prefix.
			header.SetBinding(Element.ClassIdProperty, "Id");
			var tap = new TapGestureRecognizer();
			tap.Tapped += root.MiddleAccordianTapped;
			header.GestureRecognizers.Add(tap);
			// Only the right padding differs: 10 on Android and 0 on iOS.
			var headerPadding = new OnPlatform<Thickness>
			{
				iOS = new Thickness(20, 10, 0, 13),
				Android = new Thickness(20, 10, 10, 13)
			};
			header.Padding = headerPadding;

			var iconLayout = new StackLayout
			{
				Padding = new Thickness(0, 3, 10, 0),
				Spacing = 0,
				WidthRequest = 10,
				HeightRequest = 10
			};
			var icon = new Image { WidthRequest = 10, HeightRequest = 10 };
			// Hiding the icon leaves iconLayout at its requested width of 10, so titles stay
			// aligned whether or not a row can expand.
			icon.SetBinding(VisualElement.IsVisibleProperty, "EnableExpandCollapse");
			icon.SetBinding(Image.SourceProperty, "Icon");
			iconLayout.Children.Add(icon);
			header.Children.Add(iconLayout);

			var headerText = new StackLayout
			{
				Style = FindStyle("MiddleAccordianHeader"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			// The four column widths are bound to the item, so each row can set its own split
			// between title, subtitle, middle and right text.
			var inlineGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0, 0, 15, 0)
			};
			inlineGrid.ColumnDefinitions.Add(CreateBoundColumn("TitleWidth"));
			inlineGrid.ColumnDefinitions.Add(CreateBoundColumn("SubtitleWidth"));
			inlineGrid.ColumnDefinitions.Add(CreateBoundColumn("SubtitleMiddleWidth"));
			inlineGrid.ColumnDefinitions.Add(CreateBoundColumn("ListSubtitleRightWidth"));
			inlineGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			var titleLabel = new Label { Style = FindStyle("ChildMiddleAccordian") };
			titleLabel.SetBinding(Label.TextProperty, "Title");
			Grid.SetRow(titleLabel, 0);
			Grid.SetColumn(titleLabel, 0);
			titleLabel.SetBinding(Label.FontAttributesProperty, "FontAttributes");
			titleLabel.SetBinding(Label.TextColorProperty, "TextColor");
			inlineGrid.Children.Add(titleLabel);

			var subTitleLabel = new Label { Style = FindStyle("ChildMiddleAccordian") };
			subTitleLabel.SetBinding(Label.TextProperty, "SubTitle");
			Grid.SetRow(subTitleLabel, 0);
			Grid.SetColumn(subTitleLabel, 1);
			subTitleLabel.SetBinding(Label.FontAttributesProperty, "FontAttributes");
			subTitleLabel.SetBinding(Label.TextColorProperty, "TextColor");
			subTitleLabel.SetBinding(VisualElement.IsVisibleProperty, "DisplaySubtitleInline");
			inlineGrid.Children.Add(subTitleLabel);

			var subTitleEndLabel = new Label { Style = FindStyle("ChildMiddleAccordian") };
			subTitleEndLabel.SetBinding(Label.TextProperty, "SubTitle");
			Grid.SetRow(subTitleEndLabel, 0);
			Grid.SetColumn(subTitleEndLabel, 1);
			subTitleEndLabel.SetBinding(Label.FontAttributesProperty, "FontAttributes");
			subTitleEndLabel.SetBinding(Label.TextColorProperty, "TextColor");
			// Shown only when the item sets SubtitleVisible, so the subtitle is not drawn twice in
			// its column.
			subTitleEndLabel.SetBinding(VisualElement.IsVisibleProperty, "SubtitleVisible");
			// End alignment is what sets this label apart from subTitleLabel, which sits in the
			// same grid cell.
			subTitleEndLabel.HorizontalTextAlignment = TextAlignment.End;
			inlineGrid.Children.Add(subTitleEndLabel);

			var subtitleMiddleLabel = new Label { Style = FindStyle("ChildMiddleAccordian") };
			subtitleMiddleLabel.SetBinding(Label.TextProperty, "SubtitleMiddle");
			Grid.SetRow(subtitleMiddleLabel, 0);
			Grid.SetColumn(subtitleMiddleLabel, 2);
			subtitleMiddleLabel.SetBinding(Label.FontAttributesProperty, "FontAttributes");
			subtitleMiddleLabel.SetBinding(Label.TextColorProperty, "SubtitleMiddleTextColor");
			subtitleMiddleLabel.SetBinding(VisualElement.IsVisibleProperty, "DisplaySubtitleInline");
			inlineGrid.Children.Add(subtitleMiddleLabel);

			var subtitleRightLabel = new Label { Style = FindStyle("ChildMiddleAccordian") };
			subtitleRightLabel.SetBinding(Label.TextProperty, "ListSubtitleRight");
			Grid.SetRow(subtitleRightLabel, 0);
			Grid.SetColumn(subtitleRightLabel, 3);
			subtitleRightLabel.SetBinding(Label.FontAttributesProperty, "FontAttributes");
			subtitleRightLabel.SetBinding(Label.TextColorProperty, "TextColor");
			subtitleRightLabel.SetBinding(VisualElement.IsVisibleProperty, "DisplaySubtitleInline");
			inlineGrid.Children.Add(subtitleRightLabel);

			headerText.Children.Add(inlineGrid);

			// This grid is the second-line alternative to columns 2 and 3 above it. The inverse
			// converter shows it only when DisplaySubtitleInline is false, so SubtitleMiddle and
			// ListSubtitleRight appear in one place per row.
			var subtitleGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0, 0, 15, 0)
			};
			subtitleGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("DisplaySubtitleInline", converter: new InverseBooleanConverter()));
			// The star weights add up to 100, so the columns take 65%, 33%, 1% and 1% of the
			// width.
			subtitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(65, GridUnitType.Star) });
			subtitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(33, GridUnitType.Star) });
			subtitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			subtitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			var middleLabel = new Label();
			middleLabel.SetBinding(Label.TextProperty, "SubtitleMiddle");
			Grid.SetRow(middleLabel, 0);
			middleLabel.Style = FindStyle("SubTitle");
			Grid.SetColumn(middleLabel, 0);
			subtitleGrid.Children.Add(middleLabel);

			var rightLabel = new Label();
			rightLabel.SetBinding(Label.TextProperty, "ListSubtitleRight");
			Grid.SetRow(rightLabel, 0);
			rightLabel.Style = FindStyle("SubTitleRight");
			Grid.SetColumn(rightLabel, 1);
			rightLabel.HorizontalTextAlignment = TextAlignment.End;
			subtitleGrid.Children.Add(rightLabel);

			// Empty labels fill the two 1% columns.
			var spacerLabel = new Label();
			Grid.SetColumn(spacerLabel, 2);
			Grid.SetRow(spacerLabel, 0);
			subtitleGrid.Children.Add(spacerLabel);

			var endSpacerLabel = new Label();
			Grid.SetColumn(endSpacerLabel, 3);
			Grid.SetRow(endSpacerLabel, 0);
			subtitleGrid.Children.Add(endSpacerLabel);

			headerText.Children.Add(subtitleGrid);
			header.Children.Add(headerText);
			container.Children.Add(header);

			// Starts hidden, and IsVisible is not bound, so the panel shows only if code sets it
			// directly.
			var detail = new StackLayout
			{
				IsVisible = false,
				Spacing = 0,
				Padding = new Thickness(0, 0, 0, 15)
			};
			// For example, an item Id of 7 gives this panel the ClassId "S-7".
			detail.SetBinding(Element.ClassIdProperty, new Binding("Id", stringFormat: "S-{0}"));
			// The color is read from the "view1" element's BindingContext, not from the row item.
			detail.SetBinding(VisualElement.BackgroundColorProperty, new Binding(
				"BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor",
				source: root.FindByName<Element>("view1")));

			var detailLine = new BoxView
			{
				HeightRequest = 1,
				Style = FindStyle("AccordianLineGray"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			detail.Children.Add(detailLine);

			// The repeater creates one child per entry in the item's ListData, using
			// CreateAccordianDetailCell as the template.
			var repeater = new RepeaterView<AccordianDetail>();
			repeater.SetBinding(RepeaterView<AccordianDetail>.ItemsSourceProperty, "ListData");
			repeater.Margin = new Thickness(0, 5, 0, 0);
			repeater.SetValue(RepeaterView<AccordianDetail>.ItemTemplateProperty, new DataTemplate(CreateAccordianDetailCell));
			detail.Children.Add(repeater);
			container.Children.Add(detail);

			var line = new BoxView
			{
				HeightRequest = 1,
				Style = FindStyle("AccordianLine"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			// The divider color comes from the "welcomeScreen" element's BindingContext, not from
			// the row item.
			line.SetBinding(BoxView.ColorProperty, new Binding(
				"BindingContext.ProviderProperties.NestedListViewAccordianLineColor",
				source: root.FindByName<Element>("welcomeScreen")));
			container.Children.Add(line);

			cell.View = container;
			return cell;
		}

		/// <summary>
		/// Binds a column width to a property path on the row item. The bound value must resolve to
		/// a GridLength for the width to apply.
		/// </summary>
		static ColumnDefinition CreateBoundColumn(string widthPath)
		{
			var column = new ColumnDefinition();
			column.SetBinding(ColumnDefinition.WidthProperty, widthPath);
			return column;
		}

		/// <summary>
		/// A key in this view's Resources takes precedence over the application's. An unknown key
		/// returns null, leaving the control unstyled. A key that maps to a non-Style value throws
		/// InvalidCastException at the cast.
		/// </summary>
		Style FindStyle(string key)
		{
			object value;
			if (Resources != null && Resources.TryGetValue(key, out value))
				return (Style)value;
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return (Style)value;
			return null;
		}
	}
}
