/*
 * Data for a login button with a fixed label, making sure the stored URL carries a scheme.
 */
using System;

namespace PensioenChecker.Core.Resources
{
    public class ProviderWebsiteButtonResource : IResource
    {
        public string ContactName { get; }
        public string WebsiteUrl { get; }

        public string ButtonText { get { return "Inloggen Mijn Pensioen"; } }

        public ProviderWebsiteButtonResource(string contactName, string websiteUrl)
        {
            ContactName = contactName;

            if (! websiteUrl.StartsWith("http://") && ! websiteUrl.StartsWith("https://"))
                websiteUrl = "http://" + websiteUrl;
            
            WebsiteUrl = websiteUrl;
        }
    }
}
