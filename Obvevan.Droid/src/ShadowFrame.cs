/*
 * Android platform effect exported under the resolved name "Obvevan.ShadowFrame". It applies the
 * `ShadowEffect` attached elevation and radius to the native view as Android elevation plus a
 * rounded outline that clips the view. Elevation is applied on attach and again whenever the
 * elevation property changes. Elevations that truncate to 15 or 17 get an outline extended past
 * the view's bounds, and 17 is shown with elevation 15.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Obvevan.Controls;
using Obvevan.Droid;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ResolutionGroupName("Obvevan")]
[assembly: Xamarin.Forms.ExportEffect(typeof(ShadowFrame), "ShadowFrame")]

namespace Obvevan.Droid
{
    public class ShadowFrame:PlatformEffect
    {
        private float elevation;
        private View control;

        protected override void OnAttached()
        {
            try
            {
                // `Control` is null for layout elements, so the effect falls back to the container
                // view.
                control = Control ?? Container;
                UpdateControl();
            }
            catch (Exception exception)
            {
                // A failure is only logged, and the view is left without the shadow settings.
                Android.Util.Log.Debug("PC_LOG", "Cannot set property on attached control. Error: {0}", exception.Message);
            }
        }

        protected override void OnDetached()
        {
        }

        protected override void OnElementPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Only elevation changes re-apply the effect; a radius change alone does not rebuild
            // the outline.
            if (args.PropertyName == ShadowEffect.ElevationProperty.PropertyName)
            {
                UpdateControl();
            }
        }

        private void UpdateControl()
        {
            if (control != null)
            {
                elevation = (float)ShadowEffect.GetElevation(Element);
                control.Elevation = elevation;
                // The cast truncates, so 17.9 counts as 17. The view then gets elevation 15, but
                // the outline provider still receives 17 and picks its 17 rectangle.
                if ((int)elevation == 17)
                {
                    control.Elevation = 15.0f;  
                }
                control.OutlineProvider = new ZoftinoCustomOutlineProvider((float)ShadowEffect.GetRadius(Element), elevation);
                // Clipping to the outline cuts the view's drawing to the rounded rectangle.
                control.SetClipToOutline(true);
            }
        }

        public class ZoftinoCustomOutlineProvider : ViewOutlineProvider
        {
            private float roundCorner;
            private float elevation;
            public ZoftinoCustomOutlineProvider(float round, float elevation)
            {
                roundCorner = round;
                this.elevation = elevation;
            }

            /// <summary>
            /// Example for a 100×50 view: at 15 the outline is (-11, -9, 110, 60); at 17 it is
            /// (-11, -9, 110, 50); otherwise it is (0, 0, 100, 50), each with the configured corner
            /// radius.
            /// </summary>
            public override void GetOutline(View view, Outline outline)
            {
                if ((int) elevation == 15)
                {
                    outline.SetRoundRect(-11, -9, view.Width + 10, view.Height + 10, roundCorner);
                }
                else if ((int)elevation == 17) {
                    outline.SetRoundRect(-11, -9, view.Width + 10, view.Height, roundCorner);
                }
                else
                {
                    outline.SetRoundRect(0, 0, view.Width, view.Height, roundCorner);
                }
            }
        }
    }
}
