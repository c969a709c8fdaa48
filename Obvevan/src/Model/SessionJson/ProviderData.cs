/*
 * Holds per-provider settings and screen texts. ProviderData carries branding, ordered lists of
 * screen and site names, consents and switches. Screens gathers one text object per screen or
 * popup, including the CollectScreen and AccordionScreen declared with the accordion classes.
 */
using System.Collections.Generic;

namespace Obvevan.Model.SessionJson
{
    public class ProviderData
    {
        public string appTitle { get; set; }
        public string providerCssUrl { get; set; }
        public string providerLogoUrl { get; set; }
        public string providerName { get; set; }
        /// <summary>
        /// screenFlow and siteFlow are ordered lists of names; nothing initializes them, so a null
        /// list is distinct from an empty one.
        /// </summary>
        public List<string> screenFlow { get; set; }
        public List<string> siteFlow { get; set; }
        public List<Consent> consents { get; set; }
        /// <summary>
        /// skipDataSourceAllowed, hideBackOption, additionalConsentForStoring and
        /// mandatoryDatasources are strings, unlike the bool allowExpiredIdDocument and
        /// isAppWithoutInvite, so whatever reads them must parse their values.
        /// </summary>
        public string skipDataSourceAllowed { get; set; }
        public string hideBackOption { get; set; }
        public string additionalConsentForStoring { get; set; }
        public bool allowExpiredIdDocument { get; set; }
        public string mandatoryDatasources { get; set; }
        public string providerSmallLogoUrl { get; set; }
        public bool isAppWithoutInvite { get; set; }
    }

    public class Screens {
        public AcceptScreen acceptScreen { get; set; } 
        public EndScreen endScreen { get; set; } 
        public FinishedScreen finishedScreen { get; set; } 
        public GoBackPopup goBackPopup { get; set; } 
        public PartnerPopup partnerPopup { get; set; }
        public SendDataPopup sendDataPopup { get; set; } 
        public WelcomeScreen welcomeScreen { get; set; }
        public CollectScreen collectScreen { get; set; }
        public AccordionScreen accordionScreen { get; set; }
    }

    public class AcceptScreen
    {
        public string accordionTitle { get; set; }
        public string buttonAction { get; set; }
        public string buttonText { get; set; }
        public string footerInfoText { get; set; }
        public string text { get; set; }
        public string title { get; set; }
    }

    public class EndScreen
    {
        public string footerInfoText { get; set; }
        public string text { get; set; }
        public string title { get; set; }
    }

    public class SendDataPopup
    {
        public string confirmText { get; set; }
        public string sendDataText { get; set; }
        public string title { get; set; }
    }

    public class WelcomeScreen
    {
        public string accordionTitle { get; set; }
        public string title { get; set; }
    }

    public class FinishedScreen
    {
        public string finishedCloseAppText { get; set; }
        public string finishedText { get; set; }
        public string finishtextWithOBS { get; set; }
        public string finishedTitle { get; set; }
    }

    public class GoBackPopup
    {
        public string text { get; set; }
        public string title { get; set; }
    }

    /// <summary>
    /// Holds the texts of PartnerPopup together with its two button captions, buttonMyself and
    /// buttonWithPartner.
    /// </summary>
    public class PartnerPopup
    { 
        public string buttonMyself { get; set; }
        public string buttonWithPartner { get; set; }
        public string text { get; set; }
        public string title { get; set; }
    }
}
