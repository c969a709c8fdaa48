/*
 * A StackLayout that builds one view per item from a template, rebuilding all children whenever
 * the source or the template is assigned.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace Obvevan.Controls
{
    /// <summary>
    /// A stack that shows one cell of the item template per item of the source.
    /// </summary>
    public class RepeaterView<T> : StackLayout
    {
        /// <summary>
        /// Only assigning a new source rebuilds; changes inside the same collection are not
        /// observed.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable<T>), typeof(RepeaterView<T>), null, propertyChanged: (b, o, n) => ((RepeaterView<T>)b).Populate());

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RepeaterView<T>), null, propertyChanged: (b, o, n) => ((RepeaterView<T>)b).Populate());

        public IEnumerable<T> ItemsSource
        {
            get { return (IEnumerable<T>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        private void Populate()
        {
            Children.Clear();
            // Nothing shows until both the source and the template are set.
            if (ItemsSource == null || ItemTemplate == null)
            {
                return;
            }
            foreach (var item in ItemsSource)
            {
                var content = ItemTemplate.CreateContent();
                // A ViewCell template contributes its View; any other content is cast to View,
                // which throws when the template makes something else.
                var view = content is ViewCell cell ? cell.View : (View)content;
                view.BindingContext = item;
                Children.Add(view);
            }
        }
    }
}
