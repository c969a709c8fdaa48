/*
 * Extends the Forms Label with per-platform line heights, paddings and a corner radius. Both label
 * renderers read these values once, when the element is attached. Every field defaults to the
 * Nothing sentinel (-1), meaning unset.
 */
using Xamarin.Forms;

namespace Obvevan.Controls
{
    public class CustomLabel : Label
    {
        public const int Nothing = -1;

        public int LayoutType { get; set; } = Nothing;
        public double WindowWidth { get; set; } = Nothing;
        public double WindowHeight { get; set; } = Nothing;
        public double MarginX { get; set; } = Nothing;
        public double Width { get; set; } = Nothing;
        public double Height { get; set; } = Nothing;
        public double MarginY { get; set; } = Nothing;
        /// <summary>
        /// On Android this acts as a multiplier of the font's line height, applied when it is 0 or
        /// more. On iOS it is an absolute spacing in points.
        /// </summary>
        public double LineHeightAndroid { get; set; } = Nothing;
        public double LineHeightIos { get; set; } = Nothing;

        /// <summary>
        /// The iOS renderer applies only PaddingLeft and PaddingRight, each one only when it
        /// differs from Nothing.
        /// </summary>
        public double PaddingLeft { get; set; } = Nothing;
        public double PaddingRight { get; set; } = Nothing;
        public double PaddingTop { get; set; } = Nothing;
        public double PaddingBottom { get; set; } = Nothing;

        public double CornerRadius { get; set; } = Nothing;
        
    }
}
