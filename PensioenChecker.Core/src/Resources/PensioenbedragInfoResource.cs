/*
 * Immutable card data pairing a title and subtitle with a ViewOwner tag and a numeric amount, all
 * stored exactly as passed.
 */
namespace PensioenChecker.Core.Resources
{
    public class PensioenbedragInfoResource : IResource
    {
        public string Title { get; }
        public string Subtitle { get; }
        public ViewOwner Owner { get; }
        public double Amount { get; }

        public PensioenbedragInfoResource(string title, 
            string subtitle, 
            ViewOwner owner, 
            double amount)
        {
            Title = title;
            Subtitle = subtitle;
            Owner = owner;
            Amount = amount;
        }
    }
}
