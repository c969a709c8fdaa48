/*
 * Builds, in code, the row template for a nested detail list on the welcome view: each row is a
 * ViewCell holding a vertical stack of two word-wrapped labels that show an item's Key and Value.
 * Background and text colours come from the view's own BindingContext rather than the row's item.
 * Named styles are found through FindStyle, which checks the view's resources before the
 * application's.
 */
namespace Obvevan.Views
{
    using Obvevan.Controls;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.Xaml;
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views/WelcomeScreen.xaml")]
    public partial class WelcomeScreen : global::Xamarin.Forms.ContentView
    {
        DataTemplate CreateDetailItemTemplate()
        {
            // The lambda runs each time the template creates content, so every row gets its own
            // controls.
            return new DataTemplate(() => {
                var __top_Generated = new global::Xamarin.Forms.StackLayout();
                __top_Generated.Style = FindStyle("AccordianDetail");
                __top_Generated.Spacing = 0d;
                __top_Generated.Margin = new global::Xamarin.Forms.Thickness(0, 0, 0, 2);
                // With source set to this, the path resolves against this view, so BindingContext
                // here is the view's context, not the row item.
                __top_Generated.SetBinding(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, new Binding("BindingContext.ProviderProperties.NestedListMiddleAccordianDetailBackgroundColor", source: this));
                var __top_Generated_1 = new global::Xamarin.Forms.Label();
                // Having no source, Key and Value bind to the row's own item.
                __top_Generated_1.SetBinding(global::Xamarin.Forms.Label.TextProperty, new Binding("Key"));
                __top_Generated_1.LineBreakMode = global::Xamarin.Forms.LineBreakMode.WordWrap;
                __top_Generated_1.SetBinding(global::Xamarin.Forms.Label.TextColorProperty, new Binding("BindingContext.ProviderProperties.NestedListViewAccourdianDetailTextColor", source: this));
                __top_Generated_1.Style = FindStyle("AccourdianDetailGreen");
                __top_Generated_1.Margin = new global::Xamarin.Forms.Thickness(0, 0, 0, 2);
                __top_Generated.Children.Add(__top_Generated_1);
                var __top_Generated_2 = new global::Xamarin.Forms.Label();
                __top_Generated_2.SetBinding(global::Xamarin.Forms.Label.TextProperty, new Binding("Value"));
                __top_Generated_2.LineBreakMode = global::Xamarin.Forms.LineBreakMode.WordWrap;
                __top_Generated_2.SetBinding(global::Xamarin.Forms.Label.TextColorProperty, new Binding("BindingContext.ProviderProperties.NestedListViewAccourdianDetailSubTitleTextColor", source: this));
                __top_Generated_2.Style = FindStyle("AccourdianDetailBlack");
                __top_Generated.Children.Add(__top_Generated_2);
                // Wrapping the stack in a ViewCell makes the template yield a cell rather than a
                // bare view.
                var __top_Generated_3 = new global::Xamarin.Forms.ViewCell();
                __top_Generated_3.View = __top_Generated;
                return __top_Generated_3;
            });
        }

        Style FindStyle(string key)
        {
            object value;
            // A key defined on both this view and the application resolves to the view's entry. A
            // found value that is not a Style gives null through the as cast, with no fallback to
            // the application.
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value as Style;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            // Null when neither dictionary holds the key; callers assign the result straight to
            // Style.
            return null;
        }
    }
}
