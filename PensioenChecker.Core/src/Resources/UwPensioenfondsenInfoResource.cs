/*
 * Card data with a title and an optional subtitle that defaults to null.
 */
namespace PensioenChecker.Core.Resources
{
    public class UwPensioenfondsenInfoResource : IResource
    {
        public string Title { get; }
        public string Subtitle { get; }
        public double Amount { get; }

        public UwPensioenfondsenInfoResource(string title, string subtitle = null)
        {
            Title = title;
            Subtitle = subtitle;
        }
    }
}
