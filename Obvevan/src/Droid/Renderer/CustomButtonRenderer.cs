/*
 * Gives CustomButton a rounded Android background when the element is first attached. The button's
 * ButtonType string decides the look, and both handled types stretch the button to its parent's
 * width.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using Obvevan.Controls;
using Obvevan.Droid.Renderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomButton), typeof(CustomButtonRenderer))]

namespace Obvevan.Droid.Renderer
{
    public class CustomButtonRenderer : ButtonRenderer
    {
        public CustomButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
        {
            base.OnElementChanged(e);

            CustomButton element = (CustomButton)Element;

            // For "Error", a white pill shape with a fixed 100 px radius replaces the native
            // background. The element's own color and radius are ignored here.
            if (element.ButtonType.Equals("Error") == true)
            {
                Control.LayoutParameters.Width = LayoutParams.MatchParent;
                GradientDrawable gd = new GradientDrawable();
                gd.SetCornerRadius(100);
                gd.SetColor(Android.Graphics.Color.White);
                Control.SetBackground(gd);
            }
            else if (element.ButtonType.Equals("Primary") == true)
            {
                Control.LayoutParameters.Width = LayoutParams.MatchParent;

                // Only a BorderRadius of 0 or more replaces the native background. With the
                // default of -1, the native button look stays.
                if (element.BorderRadius > -1)
                {
                    GradientDrawable gd = new GradientDrawable();
                    gd.SetCornerRadius((float)element.BorderRadius);

                    // When no background color is set, the drawable is left without a fill. A
                    // radius of 20 with no color therefore gives a transparent rounded background.
                    if (element.BackgroundColor != Color.Default)     
                        gd.SetColor(element.BackgroundColor.ToAndroid());

                    Control.SetBackground(gd);
                }
            }

        }
    }
}
