/*
 * Builds, in code, the cell for a middle accordion row: a tappable header above a detail list that
 * starts hidden, closed by a divider line. Each cell binds to one item object for its texts,
 * colors, column widths and detail rows. Its background and line colors instead bind through the
 * hosting view's own BindingContext. Two header layouts share the cell, and the item's
 * DisplaySubtitleInline flag picks which one shows. Styles are fetched by key from the view's
 * resources first, then the application's.
 */
using Obvevan.Controls;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Converters;
using Xamarin.Forms;

namespace Obvevan.Views
{
	public partial class WelcomeScreen : ContentView
	{
		public WelcomeScreen()
		{
		}

		/// <summary>
		/// The object return type fits the Func&lt;object&gt; a DataTemplate takes, the same way
		/// the detail repeater below uses CreateAccordianDetailCell.
		/// </summary>
		private object CreateMiddleAccordianCell()
		{
			var headerIcon = new Image { WidthRequest = 10d, HeightRequest = 10d };
			// When the item's EnableExpandCollapse is false the icon hides, but iconLayout keeps
			// its fixed 10-unit size, so the text does not shift left.
			headerIcon.SetBinding(VisualElement.IsVisibleProperty, "EnableExpandCollapse");
			headerIcon.SetBinding(Image.SourceProperty, "Icon");

			var iconLayout = new StackLayout
			{
				Padding = new Thickness(0d, 3d, 10d, 0d),
				Spacing = 0d,
				WidthRequest = 10d,
				HeightRequest = 10d
			};
			iconLayout.Children.Add(headerIcon);

			var inlineGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0d, 0d, 15d, 0d)
			};
			// Each width comes from the item, so each row can size its four columns itself; the
			// bound values must be something ColumnDefinition.Width accepts.
			inlineGrid.ColumnDefinitions.Add(CreateBoundColumn("TitleWidth"));
			inlineGrid.ColumnDefinitions.Add(CreateBoundColumn("SubtitleWidth"));
			inlineGrid.ColumnDefinitions.Add(CreateBoundColumn("SubtitleMiddleWidth"));
			inlineGrid.ColumnDefinitions.Add(CreateBoundColumn("ListSubtitleRightWidth"));
			inlineGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			// The title is not tied to DisplaySubtitleInline, so it stays visible either way. The
			// end-aligned copy of the subtitle shows only when the item sets SubtitleVisible, so the
			// subtitle is not drawn twice in its column.
			inlineGrid.Children.Add(CreateInlineLabel("Title", "TextColor", 0, false));
			inlineGrid.Children.Add(CreateInlineLabel("SubTitle", "TextColor", 1, true));
			var subTitleEndLabel = CreateInlineLabel("SubTitle", "TextColor", 1, false);
			subTitleEndLabel.SetBinding(VisualElement.IsVisibleProperty, "SubtitleVisible");
			subTitleEndLabel.HorizontalTextAlignment = TextAlignment.End;
			inlineGrid.Children.Add(subTitleEndLabel);
			inlineGrid.Children.Add(CreateInlineLabel("SubtitleMiddle", "SubtitleMiddleTextColor", 2, true));
			inlineGrid.Children.Add(CreateInlineLabel("ListSubtitleRight", "TextColor", 3, true));

			var subtitleGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0d, 0d, 15d, 0d)
			};
			// This grid and the inline subtitle labels share one visibility flag, with this grid
			// shown only when the inline labels are hidden.
			subtitleGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("DisplaySubtitleInline", converter: new InverseBooleanConverter()));
			// The star weights 65, 33, 1 and 1 add up to 100, so a 300-unit-wide grid gives
			// columns of 195, 99, 3 and 3 units.
			subtitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(65d, GridUnitType.Star) });
			subtitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(33d, GridUnitType.Star) });
			subtitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
			subtitleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

			// Puts SubtitleMiddle, using the SubTitle style, in the wide first column of the
			// stacked layout.
			var subtitleMiddleLabel = new Label { Style = LookupStyle("SubTitle") };
			subtitleMiddleLabel.SetBinding(Label.TextProperty, "SubtitleMiddle");
			Grid.SetRow(subtitleMiddleLabel, 0);
			Grid.SetColumn(subtitleMiddleLabel, 0);
			subtitleGrid.Children.Add(subtitleMiddleLabel);

			var subtitleRightLabel = new Label
			{
				Style = LookupStyle("SubTitleRight"),
				HorizontalTextAlignment = TextAlignment.End
			};
			subtitleRightLabel.SetBinding(Label.TextProperty, "ListSubtitleRight");
			Grid.SetRow(subtitleRightLabel, 0);
			Grid.SetColumn(subtitleRightLabel, 1);
			subtitleGrid.Children.Add(subtitleRightLabel);

			// This label and the next have no bindings and only fill the two narrow columns.
			var thirdColumnLabel = new Label();
			Grid.SetColumn(thirdColumnLabel, 2);
			Grid.SetRow(thirdColumnLabel, 0);
			subtitleGrid.Children.Add(thirdColumnLabel);

			var fourthColumnLabel = new Label();
			Grid.SetColumn(fourthColumnLabel, 3);
			Grid.SetRow(fourthColumnLabel, 0);
			subtitleGrid.Children.Add(fourthColumnLabel);

			var headerContent = new StackLayout
			{
				Style = LookupStyle("MiddleAccordianHeader"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			headerContent.Children.Add(inlineGrid);
			headerContent.Children.Add(subtitleGrid);

			// Only iOS and Android get a padding value here, and Android adds 10 units on the
			// right.
			var header = new StackLayout
			{
				Spacing = 0d,
				Orientation = StackOrientation.Horizontal,
				Style = LookupStyle("DetailAccordian"),
				Padding = new OnPlatform<Thickness>
				{
					iOS = new Thickness(20d, 10d, 0d, 13d),
					Android = new Thickness(20d, 10d, 10d, 13d)
				}
			};
			// The header's ClassId is the item Id, and the detail panel's is the same Id with an
			// "S-" prefix. For example, Id 7 gives "7" and "S-7", so the two can be paired by id.
			header.SetBinding(Element.ClassIdProperty, "Id");
			var headerTap = new TapGestureRecognizer();
			// Every cell creates its own recognizer and wires it to MiddleAccordianTapped.
			headerTap.Tapped += MiddleAccordianTapped;
			header.GestureRecognizers.Add(headerTap);
			header.Children.Add(iconLayout);
			header.Children.Add(headerContent);

			var detailLine = new BoxView
			{
				HeightRequest = 1d,
				Style = LookupStyle("AccordianLineGray"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			var detailRepeater = new RepeaterView<AccordianDetail>
			{
				Margin = new Thickness(0d, 5d, 0d, 0d)
			};
			detailRepeater.SetBinding(RepeaterView<AccordianDetail>.ItemsSourceProperty, "ListData");
			// The detail rows come from the item's ListData, and CreateAccordianDetailCell builds
			// each row.
			detailRepeater.SetValue(RepeaterView<AccordianDetail>.ItemTemplateProperty, new DataTemplate(CreateAccordianDetailCell));

			// Starts hidden, so a new cell shows only its header and bottom line until something
			// sets IsVisible to true.
			var detailPanel = new StackLayout
			{
				IsVisible = false,
				Spacing = 0d,
				Padding = new Thickness(0d, 0d, 0d, 15d)
			};
			detailPanel.SetBinding(Element.ClassIdProperty, new Binding("Id", stringFormat: "S-{0}"));
			// With source: this, the path resolves from this view rather than the row item, so
			// every cell reads the same color from the view's context.
			detailPanel.SetBinding(VisualElement.BackgroundColorProperty,
				new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: this));
			detailPanel.Children.Add(detailLine);
			detailPanel.Children.Add(detailRepeater);

			var bottomLine = new BoxView
			{
				HeightRequest = 1d,
				Style = LookupStyle("AccordianLine"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			bottomLine.SetBinding(BoxView.ColorProperty,
				new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: this));

			var cellLayout = new StackLayout { Spacing = 0d };
			cellLayout.Children.Add(header);
			cellLayout.Children.Add(detailPanel);
			cellLayout.Children.Add(bottomLine);

			return new ViewCell { View = cellLayout };
		}

		private static ColumnDefinition CreateBoundColumn(string widthPath)
		{
			var column = new ColumnDefinition();
			column.SetBinding(ColumnDefinition.WidthProperty, widthPath);
			return column;
		}

		/// <summary>
		/// Every inline label gets the same style, row and FontAttributes binding. When
		/// bindVisibility is set, the label follows DisplaySubtitleInline, which is the reverse of
		/// subtitleGrid's visibility.
		/// </summary>
		private Label CreateInlineLabel(string textPath, string textColorPath, int column, bool bindVisibility)
		{
			var label = new Label { Style = LookupStyle("ChildMiddleAccordian") };
			label.SetBinding(Label.TextProperty, textPath);
			Grid.SetRow(label, 0);
			Grid.SetColumn(label, column);
			label.SetBinding(Label.FontAttributesProperty, "FontAttributes");
			label.SetBinding(Label.TextColorProperty, textColorPath);
			if (bindVisibility)
				label.SetBinding(VisualElement.IsVisibleProperty, "DisplaySubtitleInline");
			return label;
		}

		/// <summary>
		/// Checks the view's own resources before the application's, so a key defined in both uses
		/// the view's entry.
		/// </summary>
		private Style LookupStyle(string key)
		{
			object value;
			if (Resources != null && Resources.TryGetValue(key, out value))
				return (Style)value;
			if (Application.Current != null && Application.Current.Resources != null
				&& Application.Current.Resources.TryGetValue(key, out value))
				return (Style)value;
			// A missing key returns null, which leaves the element without a style.
			return null;
		}
	}
}
