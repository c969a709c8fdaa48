 /*
  * Builds and drives the middle level of a nested accordion. Each Accordian item gets a cell with
  * a tappable header and a hidden detail section that lists the item's AccordianDataList. Tapping
  * a header uses its ClassId, which is bound to the item's Index, to find the item in
  * MiddleAccordianList. It then clears Isvisible on every item, sets it on the tapped one and
  * publishes PageUpdatedEvent. LoadAccordian should run before any tap, because the tap handler
  * indexes into the list it stores.
  */
 using System.Collections.Generic;
using Obvevan.Model.InterpretDataSourceModel;
using Prism.Events;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NestedView  : ContentView
	{
	    private readonly IEventAggregator _eventAggregator;

	    public List<Accordian> MiddleAccordianList { get; set; }

	    public NestedView ()
	    {
	        MiddleAccordianList = new List<Accordian>();
			InitializeComponent ();
		    _eventAggregator = App.EventAggregator;
		}
       
	    public void LoadAccordian(List<Accordian> accordian)
	    {
	        // Stores the given list reference as it is, so each item's Index must equal its
	        // position in this list for taps to resolve to the right item.
	        MiddleAccordianList = accordian;

	    }

	    private void MiddleAccordianTapped(object sender, System.EventArgs e)
	    {
	        var stack = sender as StackLayout;

            // ClassId holds the header's Index as text. For example, ClassId "2" selects the third
            // item. A value that is not a number, or is out of range, throws here.
            var accordian = MiddleAccordianList[int.Parse(stack.ClassId)];
	        // Clearing every flag before setting the tapped one keeps at most one section open.
	        // Tapping a header that is already open leaves it open.
	        foreach (var middleAccordian in MiddleAccordianList)
	        {
	            middleAccordian.Isvisible = false;
	        }
	        accordian.Isvisible = true;

            // The payload is an empty string, so the event only signals that the page changed.
            _eventAggregator.GetEvent<Obvevan.Events.PageUpdatedEvent>().Publish("");


	    }

	    /// <summary>
	    /// Bindings without a source resolve against the Accordian item of the cell. Those with
	    /// source NestedViewPage read colours from that page's BindingContext.
	    /// </summary>
	    private ViewCell CreateMiddleAccordianCell()
	    {
	        var container = new StackLayout { Spacing = 0 };
	        container.SetDynamicResource(StyleProperty, "DetailAccordian");
	        container.SetBinding(BackgroundColorProperty,
	            new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: NestedViewPage));

	        var header = new StackLayout
	        {
	            Spacing = 0,
	            Orientation = StackOrientation.Horizontal
	        };
	        header.SetDynamicResource(StyleProperty, "DetailAccordian");
	        // Gives the tap handler the Index it parses to locate this item.
	        header.SetBinding(ClassIdProperty, new Binding("Index"));
	        header.SetBinding(BackgroundColorProperty,
	            new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: NestedViewPage));
	        var headerTap = new TapGestureRecognizer();
	        headerTap.Tapped += MiddleAccordianTapped;
	        header.GestureRecognizers.Add(headerTap);
	        // Only Android differs, by adding 10 units of right padding.
	        header.Padding = (Thickness)new OnPlatform<Thickness>
	        {
	            iOS = new Thickness(20, 10, 0, 13),
	            Android = new Thickness(20, 10, 10, 13),
	            WinPhone = new Thickness(20, 10, 0, 13)
	        };

	        var iconStack = new StackLayout
	        {
	            Padding = new Thickness(0, 3, 10, 0),
	            Spacing = 0
	        };
	        var icon = new Image
	        {
	            WidthRequest = 10,
	            HeightRequest = 10
	        };
	        icon.SetBinding(Image.SourceProperty, new Binding("Icon"));
	        iconStack.Children.Add(icon);
	        header.Children.Add(iconStack);

	        var titleStack = new StackLayout
	        {
	            Spacing = 0,
	            HorizontalOptions = LayoutOptions.FillAndExpand
	        };
	        titleStack.SetDynamicResource(StyleProperty, "MiddleAccordianHeader");
	        var title = new Label();
	        title.SetBinding(Label.TextProperty, new Binding("Title"));
	        title.SetDynamicResource(StyleProperty, "FontBlack14");
	        titleStack.Children.Add(title);
	        header.Children.Add(titleStack);
	        container.Children.Add(header);

	        var detail = new StackLayout
	        {
	            IsVisible = false,
	            HorizontalOptions = LayoutOptions.FillAndExpand,
	            Spacing = 0
	        };
	        // Formats the Index with a prefix, so Index 2 gives "S-2". This keeps it apart from
	        // the header's plain "2".
	        detail.SetBinding(ClassIdProperty, new Binding("Index", stringFormat: "S-{0}"));
	        // The section starts hidden and follows the Isvisible flag that the tap handler sets.
	        detail.SetBinding(IsVisibleProperty, new Binding("Isvisible"));

	        var detailLine = new BoxView
	        {
	            HeightRequest = 1,
	            HorizontalOptions = LayoutOptions.FillAndExpand
	        };
	        detailLine.SetDynamicResource(StyleProperty, "AccordianLineGray");
	        detail.Children.Add(detailLine);

	        var detailList = new RepeaterView<Accordian>();
	        detailList.SetBinding(RepeaterView<Accordian>.ItemsSourceProperty, new Binding("AccordianDataList"));
	        detailList.SetValue(StackLayout.SpacingProperty, 0d);
	        // Each row of the nested list is built by CreateAccordianDataCell.
	        detailList.SetValue(RepeaterView<Accordian>.ItemTemplateProperty, new DataTemplate(CreateAccordianDataCell));
	        detail.Children.Add(detailList);
	        container.Children.Add(detail);

	        var bottomLine = new BoxView
	        {
	            HeightRequest = 1,
	            HorizontalOptions = LayoutOptions.FillAndExpand
	        };
	        bottomLine.SetDynamicResource(StyleProperty, "AccordianLine");
	        bottomLine.SetBinding(BoxView.ColorProperty,
	            new Binding("BindingContext.ProviderProperties.NestedListViewAccordianLineColor", source: NestedViewPage));
	        container.Children.Add(bottomLine);

	        return new ViewCell { View = container };
	    }
    }
}
