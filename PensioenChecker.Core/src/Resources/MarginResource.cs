/*
 * Marker resource with no data, standing for a margin row.
 */
namespace PensioenChecker.Core.Resources
{
    public class MarginResource : IResource
    {
        public MarginResource()
        {
        }
    }
}
