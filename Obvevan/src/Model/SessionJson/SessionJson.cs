/*
 * Plain data classes for session settings; one ProviderConfig type is shared by the session object
 * and by OptionsForProvider, which pairs it with a provider name.
 */
using Obvevan.Enums;
using System.Collections.Generic;
namespace Obvevan.Model.SessionJson
{
    /// <summary>
    /// Session configuration. Property names are lowercase to match the JSON keys.
    /// </summary>
    public class ObvevanSessionConfig
    {
        public ProviderConfig providerConfig { get; set; }

        public List<ScrapingLogic> sites { get; set; }

        public string sitesHashKey { get; set; }

        public string defaultCountry { get; set; }
    }

    public class OptionsForProvider
    {
        /// <summary>
        /// Kept beside its own ProviderConfig rather than inside it.
        /// </summary>
        public string provider { get; set; }
        public ProviderConfig providerConfig { get; set; }
    }

    public class ProviderConfig
    {
        public Global global { get; set; }
        public ProviderData providerData { get; set; }
        public Screens screens { get; set; }
        public AccordionConfiguration accordionConfiguration { get; set; }

        /// <summary>
        /// Has no initializer, so it stays false unless set.
        /// </summary>
        public bool externalJS { get; set; }

    }
}
