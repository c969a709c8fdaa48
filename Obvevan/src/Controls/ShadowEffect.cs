/*
 * Attached properties for view shadows: setting HasShadow adds or removes a routing effect that
 * the platform code resolves by name, and Elevation and Radius are read through GetElevation and
 * GetRadius.
 */
using System.Linq;
using Xamarin.Forms;

namespace Obvevan.Controls
{
    /// <summary>
    /// Attached shadow settings; with a shadow the view gets the platform effect "ShadowFrame".
    /// </summary>
    public static class ShadowEffect
    {
        public static readonly BindableProperty HasShadowProperty =
            BindableProperty.CreateAttached("HasShadow", typeof(bool), typeof(ShadowEffect), false, propertyChanged: OnHasShadowChanged);

        /// <summary>
        /// Only a getter is shown; values are set through the attached property, such as in XAML.
        /// </summary>
        public static readonly BindableProperty ElevationProperty =
            BindableProperty.CreateAttached("Elevation", typeof(double), typeof(ShadowEffect), 0d);

        public static readonly BindableProperty RadiusProperty =
            BindableProperty.CreateAttached("Radius", typeof(double), typeof(ShadowEffect), 0d);

        public static double GetElevation(BindableObject view) => (double)view.GetValue(ElevationProperty);

        public static double GetRadius(BindableObject view) => (double)view.GetValue(RadiusProperty);

        private static void OnHasShadowChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (View)bindable;
            // Looking for an existing effect first keeps repeated true values from adding a second
            // shadow.
            var effect = view.Effects.FirstOrDefault(e => e is ShadowFrameEffect);
            if ((bool)newValue && effect == null)
            {
                view.Effects.Add(new ShadowFrameEffect());
            }
            else if (!(bool)newValue && effect != null)
            {
                view.Effects.Remove(effect);
            }
        }

        private class ShadowFrameEffect : RoutingEffect
        {
            /// <summary>
            /// A routing effect is resolved by its group and effect name, so platform code must
            /// export an effect under "Obvevan.ShadowFrame" or no shadow appears.
            /// </summary>
            public ShadowFrameEffect() : base("Obvevan.ShadowFrame")
            {
            }
        }
    }
}
