/*
 * Marker resource with no data, standing for the provider footer.
 */
namespace PensioenChecker.Core.Resources
{
    public class ProviderFooterResource : IResource
    {
        public ProviderFooterResource()
        {
        }
    }
}
