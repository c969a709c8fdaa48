/*
 * One text row with flags for a divider, hyperlinks in the text and a smaller font; every flag
 * defaults to false.
 */
namespace PensioenChecker.Core.Resources
{
    public class TextResource : IResource
    {
        public string Value { get; }
        public bool DividerVisible { get; }
        public bool HasHyperLinks { get; }
        public bool SmallText { get; }

        public TextResource(string value, bool dividerVisible = false, bool hasHyperLinks = false, bool smallText = false)
        {
            Value = value;
            DividerVisible = dividerVisible;
            HasHyperLinks = hasHyperLinks;
            SmallText = smallText;
        }

    }
}
