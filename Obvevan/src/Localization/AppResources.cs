/*
 * Gives the app's localized texts as static properties, each a fresh lookup of its key in one
 * shared ResourceManager using the Culture held here. Nothing is cached in this class, so setting
 * Culture changes every text read after it, while text already placed on screen keeps its old
 * language. The lookup's base name comes from Constants.Constant.LOCALIZATION_RESOURCE_ID, and the
 * resources are searched for in this class's assembly.
 */
using System.Globalization;
using System.Resources;

namespace Obvevan.Localization
{
    /// <summary>
    /// The app's texts, read from AppResources.resx in the culture set at start.
    /// </summary>
    public class AppResources
    {
        /// <summary>
        /// Created once, when the type is first used; if the base name matches no resource compiled
        /// into this assembly, the first GetString call throws MissingManifestResourceException,
        /// not this initializer.
        /// </summary>
        public static ResourceManager ResourceManager { get; } =
            new ResourceManager(Constants.Constant.LOCALIZATION_RESOURCE_ID, typeof(AppResources).Assembly);

        /// <summary>
        /// Left null until set; ResourceManager then uses the thread's CurrentUICulture, and a
        /// culture with no entries of its own falls back to the neutral resources.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property passes its own name as the key; a key missing from every resource file
        /// returns null instead of throwing, so a renamed entry shows up as missing text rather
        /// than an error.
        /// </summary>
        public static string AppWithoutInviteEndButton => ResourceManager.GetString("AppWithoutInviteEndButton", Culture);
        public static string Consent => ResourceManager.GetString("Consent", Culture);
        public static string ConsentExpireText => ResourceManager.GetString("ConsentExpireText", Culture);
        public static string ConsentPermissionText => ResourceManager.GetString("ConsentPermissionText", Culture);
        public static string ConsentRevokeText => ResourceManager.GetString("ConsentRevokeText", Culture);
        /// <summary>
        /// Lookups are case-sensitive by default, so the resource file must hold
        /// "DataSourceProccessSuccess" in exactly this form.
        /// </summary>
        public static string DataSourceProccessSuccess => ResourceManager.GetString("DataSourceProccessSuccess", Culture);
        public static string GoToStart => ResourceManager.GetString("GoToStart", Culture);
        public static string Inloggen => ResourceManager.GetString("Inloggen", Culture);
        public static string NonOBSConsentText => ResourceManager.GetString("NonOBSConsentText", Culture);
        public static string NonOBSConsentTitle => ResourceManager.GetString("NonOBSConsentTitle", Culture);
        public static string OBSConsentTitle => ResourceManager.GetString("OBSConsentTitle", Culture);
        public static string OK => ResourceManager.GetString("OK", Culture);
        public static string Overview => ResourceManager.GetString("Overview", Culture);
        public static string PartnerPopupBtn1 => ResourceManager.GetString("PartnerPopupBtn1", Culture);
        public static string PartnerPopupBtn2 => ResourceManager.GetString("PartnerPopupBtn2", Culture);
        public static string PartnerPopupContent => ResourceManager.GetString("PartnerPopupContent", Culture);
        public static string PartnerPopupTitle => ResourceManager.GetString("PartnerPopupTitle", Culture);
        public static string ProgressTitle => ResourceManager.GetString("ProgressTitle", Culture);
        public static string QRSuccessContent => ResourceManager.GetString("QRSuccessContent", Culture);
        public static string QRSuccessTitle => ResourceManager.GetString("QRSuccessTitle", Culture);
        public static string QRValidateContent => ResourceManager.GetString("QRValidateContent", Culture);
        public static string QRValidateTitle => ResourceManager.GetString("QRValidateTitle", Culture);
        /// <summary>
        /// Like the others, this reads Culture at call time, so a string fetched before a culture
        /// switch stays in the earlier language.
        /// </summary>
        public static string RevokeConsent => ResourceManager.GetString("RevokeConsent", Culture);
        public static string RevokeConsentPopUpAlternateButtonText => ResourceManager.GetString("RevokeConsentPopUpAlternateButtonText", Culture);
        public static string RevokeConsentPopUpButtonText => ResourceManager.GetString("RevokeConsentPopUpButtonText", Culture);
        public static string RevokeConsentPopUpContent => ResourceManager.GetString("RevokeConsentPopUpContent", Culture);
        public static string RevokeConsentPopUpSubTitle => ResourceManager.GetString("RevokeConsentPopUpSubTitle", Culture);
        public static string RevokeConsentPopUpTitle => ResourceManager.GetString("RevokeConsentPopUpTitle", Culture);
        public static string RevokeConsentSuccessContent => ResourceManager.GetString("RevokeConsentSuccessContent", Culture);
        public static string RevokeConsentSuccessTitle => ResourceManager.GetString("RevokeConsentSuccessTitle", Culture);
        public static string SaveCredentialProgressPopupContent => ResourceManager.GetString("SaveCredentialProgressPopupContent", Culture);
        public static string SaveCredentialProgressPopupTitle => ResourceManager.GetString("SaveCredentialProgressPopupTitle", Culture);
        public static string SendDataContent => ResourceManager.GetString("SendDataContent", Culture);
        public static string SendDataSuccessContent => ResourceManager.GetString("SendDataSuccessContent", Culture);
        public static string SendDataSuccessTitle => ResourceManager.GetString("SendDataSuccessTitle", Culture);
        public static string SendDataTitle => ResourceManager.GetString("SendDataTitle", Culture);
        public static string UnAvailableDataSource => ResourceManager.GetString("UnAvailableDataSource", Culture);
    }
}
