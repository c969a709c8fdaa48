using Xamarin.Forms;

namespace Obvevan.Controls
{
    /// <summary>
    /// A frame with an elevation that the platform renderer draws as a shadow.
    /// </summary>
    public class MaterialFrame : Frame
    {
        public static readonly BindableProperty ElevationProperty =
            BindableProperty.Create(nameof(Elevation), typeof(float), typeof(MaterialFrame), 0f);

        public float Elevation
        {
            get { return (float)GetValue(ElevationProperty); }
            set { SetValue(ElevationProperty, value); }
        }
    }
}
