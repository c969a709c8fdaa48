using System.Globalization;
using System.Threading;
using Android.Util;
using Obvevan.Interfaces;
using Obvevan.Localization;

namespace Obvevan.Droid.Plugins
{
    class Localize : ILocalize
    {
        public void SetLocale(CultureInfo ci)
        {

            // Only the calling thread changes; other threads keep their cultures.
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        public CultureInfo GetCurrentCultureInfo()
        {
            var netLanguage = "en";
            var androidLocale = Java.Util.Locale.Default;
            // Example: an Android locale of in_ID becomes "in-ID" here and maps to "id-ID".
            netLanguage = AndroidToDotnetLanguage(androidLocale.ToString().Replace("_", "-"));

            CultureInfo ci = null;

            try
            {
                ci = new CultureInfo(netLanguage);

            }
            catch (CultureNotFoundException cnfEx)
            {

                // Each failed attempt is logged under PC_LOG before the next name is tried.
                Log.Debug("PC_LOG", cnfEx.Message);
                try
                {
                    ci = new CultureInfo(ToDotnetFallbackLanguage(new PlatformCulture(netLanguage)));
                }
                catch (CultureNotFoundException cnfEx2)
                {
                    Log.Debug("PC_LOG", cnfEx2.Message);
                    ci = new CultureInfo("en");
                }
            }
            return ci;
        }

        string AndroidToDotnetLanguage(string androidLanguage)
        {
            var netLanguage = string.Empty;
            // Only exact full tags are mapped; Malay for Brunei, Malaysia and Singapore all
            // collapse to the neutral "ms".
            switch (androidLanguage)
            {
                case "ms-BN":
                case "ms-MY":
                case "ms-SG":
                    netLanguage = "ms";
                    break;
                case "in-ID":
                    netLanguage = "id-ID";
                    break;
                case "gsw-CH":
                    netLanguage = "de-CH";
                    break;
                default:
                    netLanguage = androidLanguage;
                    break;
            }

            return netLanguage;
        }

        string ToDotnetFallbackLanguage(PlatformCulture platCulture)
        {
            var netLanguage = string.Empty;
            // Used after the full tag has failed: a "gsw" language code still resolves to "de-CH",
            // and other codes pass through unchanged.
            switch (platCulture.LanguageCode)
            {
                case "gsw":
                    netLanguage = "de-CH";
                    break;
                default:
                    netLanguage = platCulture.LanguageCode;
                    break;
            }

            return netLanguage;
        }

    }
}
