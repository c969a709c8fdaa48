/*
 * Footer with title and description; MeerInfoText is a fixed label returned on every read.
 */
namespace PensioenChecker.Core.Resources
{
    public class PensioenbedragFooterResource : IResource
    {
        public string Title { get; }
        public string Description { get; }

        public string MeerInfoText { get { return "Meer info"; } }

        public PensioenbedragFooterResource(string title, string description)
        {
            Title = title;
            Description = description;
        }
    }
}
