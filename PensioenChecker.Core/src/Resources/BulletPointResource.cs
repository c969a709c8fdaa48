/*
 * Holds one bullet's text and whether that text contains HTML markup.
 */
namespace PensioenChecker.Core.Resources
{
    public class BulletPointResource : IResource
    {
        public string Text { get; }
        public bool HasHtml { get; }

        public BulletPointResource(string text, bool hasHtml = false)
        {
            Text = text;
            HasHtml = hasHtml;
        }

    }
}
