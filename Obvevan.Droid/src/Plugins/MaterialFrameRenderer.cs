/*
 * Applies MaterialFrame.Elevation as Android elevation on both the renderer view and its native
 * control, when an element is attached and whenever the Elevation property changes.
 */
using System.ComponentModel;
using Android.Animation;
using Android.Support.V4.View;
using Obvevan.Controls;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace Obvevan.Droid.Plugins
{
    public class MaterialFrameRenderer : Xamarin.Forms.Platform.Android.AppCompat.FrameRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Frame> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            UpdateElevation();
        }

        private void UpdateElevation()
        {
            // Throws InvalidCastException if this renderer is attached to a Frame that is not a
            // MaterialFrame.
            MaterialFrame view = (MaterialFrame)this.Element;

            // An empty StateListAnimator removes any state-driven elevation animation that could
            // override the value set below.
            this.Control.StateListAnimator = new StateListAnimator();
            ViewCompat.SetElevation(this, view.Elevation);
            ViewCompat.SetElevation(this.Control, view.Elevation);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == "Elevation")
            {
                UpdateElevation();
            }
        }
    }
}
