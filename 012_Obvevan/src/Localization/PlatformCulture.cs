namespace Obvevan.Localization
{
    /// <summary>
    /// A platform language name ("nl-NL" or "nl_NL") split into its language code.
    /// </summary>
    public class PlatformCulture
    {
        public PlatformCulture(string platformCultureString)
        {
            PlatformString = platformCultureString.Replace("_", "-");
            var dash = PlatformString.IndexOf('-');
            LanguageCode = dash > 0 ? PlatformString.Substring(0, dash) : PlatformString;
        }

        public string PlatformString { get; }

        public string LanguageCode { get; }
    }
}
