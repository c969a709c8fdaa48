/*
 * Adjusts an Android label once its CustomLabel is attached, setting width, extra line spacing and
 * a rounded background shape from the element's fields.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Widget;
using Obvevan.Controls;
using Obvevan.Droid.Renderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomLabel), typeof(CustomLabelRenderer))]

namespace Obvevan.Droid.Renderer
{
    public class CustomLabelRenderer : LabelRenderer
    {
        public CustomLabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // When the element is detached, NewElement is null, so nothing is adjusted.
            if (e.NewElement == null)
                return;

            if (!e.NewElement.Id.Equals("0"))
                Control.LayoutParameters.Width = LayoutParams.MatchParent;

            CustomLabel element = (CustomLabel)Element;

            if (element.LineHeightAndroid >= 0)
            {
                // SetLineSpacing adds the first argument to each line. For a 20 px line and a
                // LineHeightAndroid of 1.5, that is 20*1.5-20 = 10 extra pixels, giving 30 px per
                // line.
                Control.SetLineSpacing((Control.LineHeight * (float)element.LineHeightAndroid) - Control.LineHeight, 1f);
            }

            // Any CornerRadius of 0 or more gives the same shape, with all eight radius values
            // fixed at 40. The element's value only switches this on.
            if (element.CornerRadius > -1)
            {
                var shape = new ShapeDrawable(new Android.Graphics.Drawables.Shapes.RoundRectShape(new float[] { 40, 40, 40, 40, 40, 40, 40, 40 }, null, null));
                Control.SetBackground(shape);
            }
        }
        
    }
}
