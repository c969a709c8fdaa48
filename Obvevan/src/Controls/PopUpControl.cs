/*
 * A grid whose only child is the view bound to ChildView, replaced whenever that value changes.
 */
using Xamarin.Forms;

namespace Obvevan.Controls
{
    /// <summary>
    /// A grid that shows one child view, the content of a pop-up.
    /// </summary>
    public class PopUpControl : Grid
    {
        public static readonly BindableProperty ChildViewProperty =
            BindableProperty.Create(nameof(ChildView), typeof(View), typeof(PopUpControl), null, propertyChanged: OnChildViewChanged);

        public View ChildView
        {
            get { return (View)GetValue(ChildViewProperty); }
            set { SetValue(ChildViewProperty, value); }
        }

        private static void OnChildViewChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var popUp = (PopUpControl)bindable;
            // Clearing before adding keeps at most one child; null leaves the pop-up empty.
            popUp.Children.Clear();
            if (newValue != null)
            {
                popUp.Children.Add((View)newValue);
            }
        }
    }
}
