/*
 * Marker resource with no data, standing for a bottom spacer row.
 */
namespace PensioenChecker.Core.Resources
{
    public class BottomSpacerResource : IResource
    {
        public BottomSpacerResource()
        {

        }
    }
}
