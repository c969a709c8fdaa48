namespace Obvevan.Localization
{
    /// <summary>
    /// A platform language name ("nl-NL" or "nl_NL") with its language code.
    /// </summary>
    public class PlatformCulture
    {
        public PlatformCulture(string platformCultureString)
        {
            LanguageCode = platformCultureString.Replace("_", "-").Split('-')[0];
        }

        public string LanguageCode { get; }
    }
}
