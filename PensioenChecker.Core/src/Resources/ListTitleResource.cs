/*
 * Holds a single title string for a list heading.
 */
namespace PensioenChecker.Core.Resources
{
    public class ListTitleResource : IResource
    {
        public string Title { get; }

        public ListTitleResource(string title)
        {
            Title = title;
        }
    }
}
