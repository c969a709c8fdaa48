/*
 * Extends the Forms Image with a bindable AllowRotation flag and plain, non-bindable fields for
 * scale limits, sizes, margins, centre and translation. Each numeric field except the scale limits
 * starts at the Nothing sentinel (-1.0), meaning unset.
 */
using Xamarin.Forms;

namespace Obvevan.Controls
{
    public class CustomImage : Image
    {
        public const double Nothing = -1.0;

        /// <summary>
        /// Registered as a bindable property so it can be bound or styled in XAML; it defaults to
        /// false.
        /// </summary>
        public static readonly BindableProperty AllowRotationProperty =
            BindableProperty.Create(nameof(AllowRotation), typeof(bool), typeof(CustomImage), false);

        public bool AllowRotation
        {
            get { return (bool)GetValue(AllowRotationProperty); }
            set { SetValue(AllowRotationProperty, value); }
        }

        /// <summary>
        /// These plain properties share names with VisualElement members (ScaleX, ScaleY, Height,
        /// Width, TranslateX, TranslateY) and hide them. Setting them through a CustomImage
        /// reference stores a value here without changing the element's own transform or size.
        /// </summary>
        public double ScaleX { get; set; } = Nothing;
        public double ScaleY { get; set; } = Nothing;

        /// <summary>
        /// The default zoom range runs from 1x to 6x.
        /// </summary>
        public double MinScale { get; set; } = 1.0;
        public double MaxScale { get; set; } = 6.0;

        public double WindowWidth { get; set; } = Nothing;
        public double WindowHeight { get; set; } = Nothing;

        public double Height { get; set; } = Nothing;
        public double Width { get; set; } = Nothing;

        public double MarginX { get; set; } = Nothing;
        public double MarginY { get; set; } = Nothing;

        public double CenterX { get; set; } = Nothing;
        public double CenterY { get; set; } = Nothing;

        public double TranslateX { get; set; } = Nothing;
        public double TranslateY { get; set; } = Nothing;
    }
}
