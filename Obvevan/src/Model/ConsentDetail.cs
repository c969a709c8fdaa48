/*
 * Holds the text and state for a consent detail view, including the revoke-consent pop-up and its
 * success message.
 */
using Obvevan.Common;
using Obvevan.Localization;
using Obvevan.Model;

namespace Obvevan.Model
{
    public class ConsentDetail
    {
        /// <summary>
        /// The constructor fills each pop-up and success string from AppResources, so every new
        /// instance already carries that text. Header, Title, RevokeConsent and CardInformation are
        /// left for the caller to set, and ConsentRevoked starts false.
        /// </summary>
        public ConsentDetail()
        {
            RevokeConsentPopUpTitle = AppResources.RevokeConsentPopUpTitle;
            RevokeConsentPopUpContent = AppResources.RevokeConsentPopUpContent;
            RevokeConsentPopUpButtonText = AppResources.RevokeConsentPopUpButtonText;
            RevokeConsentPopUpAlternateButtonText = AppResources.RevokeConsentPopUpAlternateButtonText;
            RevokeConsentPopUpSubTitle = AppResources.RevokeConsentPopUpSubTitle;
            RevokeConsentSuccessTitle = AppResources.RevokeConsentSuccessTitle;
            RevokeConsentSuccessContent = AppResources.RevokeConsentSuccessContent;
            // The success button uses the general OK resource rather than a revoke-specific one.
            RevokeConsentSuccessButtonText = AppResources.OK;
        }
        public bool ConsentRevoked { get; set; }
        public CardInformation CardInformation { get; set; }
        public string Header { get; set; }
        public string Title { get; set; }
        public string RevokeConsent { get; set; } 
        public string RevokeConsentPopUpTitle { get; set; }
        public string RevokeConsentPopUpSubTitle { get; set; }
        public string RevokeConsentPopUpContent { get; set; }
        public string RevokeConsentPopUpButtonText { get; set; }
        public string RevokeConsentPopUpAlternateButtonText { get; set; }
        public string RevokeConsentSuccessTitle { get; set; }
        public string RevokeConsentSuccessContent { get; set; }
        public string RevokeConsentSuccessButtonText { get; set; }
    }
}
