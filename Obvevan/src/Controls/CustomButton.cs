/*
 * Extends the Forms Button with a ButtonType style key and extra size fields, all numeric ones
 * defaulting to the Nothing sentinel. The Android renderer reads ButtonType to choose a rounded
 * background.
 */
using Xamarin.Forms;

namespace Obvevan.Controls
{
    public class CustomButton : Button
    {
        /// <summary>
        /// -1 marks a size or margin as unset, since real values are never negative.
        /// </summary>
        public const int Nothing = -1;
        /// <summary>
        /// The Android renderer matches these exact strings; any other ButtonType value gets no
        /// custom background there.
        /// </summary>
        public const string ButtonTypePrimary = "Primary";
        public const string ButtonTypeError = "Error";

        public string ButtonType { get; set; } = ButtonTypePrimary;
        public double WindowWidth { get; set; } = Nothing;
        public double WindowHeight { get; set; } = Nothing;
        public double MarginLeft { get; set; } = Nothing;

        /// <summary>
        /// The spacing between letters, as Forms' CharacterSpacing.
        /// </summary>
        public double LetterSpacing
        {
            get { return CharacterSpacing; }
            set { CharacterSpacing = value; }
        }
    }
}
