/*
 * A title and description pair, with a flag telling whether the description contains HTML, off by
 * default.
 */
namespace PensioenChecker.Core.Resources
{
    public class TitleDescriptionResource : IResource
    {
        public string Title { get; }
        public string Description { get; }

        public bool HasHtml { get; }

        public TitleDescriptionResource(string title, string description, bool hasHtml = false)
        {
            Title = title;
            Description = description;
            HasHtml = hasHtml;
        }
    }
}
