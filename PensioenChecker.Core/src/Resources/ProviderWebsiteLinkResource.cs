/*
 * Pairs a contact name with a website URL, stored exactly as passed without the scheme prefix the
 * button resource adds.
 */
namespace PensioenChecker.Core.Resources
{
    public class ProviderWebsiteLinkResource : IResource
    {
        public string ContactName { get; }
        public string WebsiteUrl { get; }

        public ProviderWebsiteLinkResource(string contactName, string websiteUrl)
        {
            ContactName = contactName;
            WebsiteUrl = websiteUrl;
        }
    }
}
