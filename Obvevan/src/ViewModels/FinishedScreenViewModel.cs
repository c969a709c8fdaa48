/*
 * Prepares the title, body text, close text and redirect button for a finished screen, reading
 * everything from the shared DataModels.Instance object. The constructor copies the navigation
 * margin, fills the texts from the session's provider screen config, then takes the provider
 * properties. The body text is chosen by matching the QR code's consent code against the
 * provider's consents. The redirect flag and button label come from the QR code's origin URL,
 * falling back to RedirectToOverview when that URL is empty.
 */
using Obvevan.Localization;
using Obvevan.Model;
using System;
using Xamarin.Forms;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Obvevan.ViewModels
{
    public class FinishedScreenViewModel : BaseViewModel
    {
        /// <summary>
        /// Backs RediretToOriginUrl; it is set true only when the QR code has a non-empty origin
        /// URL, and RedirectToOverview sets it back to false.
        /// </summary>
        private bool rediretOriginUrl;
        private string redirectionText;
        private Themes.ProviderProperties providerProperties;

        /// <summary>
        /// Unlike the properties with backing fields below, these three raise no change
        /// notification; they are filled once, from the constructor.
        /// </summary>
        public String FinishScreenTitle { get; set; }
        public String FinishScreenText { get; set; }
        public String FinishScreenCloseText { get; set; }
        public String RedirectionText { get { return redirectionText; } set { SetProperty(ref redirectionText, value); } }
        public bool RediretToOriginUrl { get { return rediretOriginUrl; } set { SetProperty(ref rediretOriginUrl, value); } }
        public Themes.ProviderProperties ProviderProperties { get { return providerProperties; } set { SetProperty(ref providerProperties, value); } }

        public FinishedScreenViewModel()
        {
            NavigationMargin = DataModels.Instance.NavigationMargin;

            this.SetFinishSCreen();
            this.ProviderProperties = DataModels.Instance.ProviderProperties;
        }

        private void SetFinishSCreen()
        {
            // The title, body and close texts stay null unless the session config, its provider
            // config and its screens are all present; the redirect step further down runs either
            // way.
            if (DataModels.Instance.ObvevanSessionConfig != null)
            {
                if (DataModels.Instance.ObvevanSessionConfig.providerConfig != null)
                {
                    if (DataModels.Instance.ObvevanSessionConfig.providerConfig.screens != null)
                    {
                        this.FinishScreenTitle = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.finishedScreen.finishedTitle;

                        // Takes the first consent whose code equals the QR code's consent code.
                        // With no QR code the predicate is false for every consent, so consentData
                        // is null and the plain text is used.
                        var consentData = DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.consents.Where(x => DataModels.Instance.QRCode != null && x.code == DataModels.Instance.QRCode.ConsentCode).FirstOrDefault();

                        if (consentData != null)
                        {
                            // The OBS variant is used only when storeInOBS is true; any other
                            // value falls to finishedText. Both variants get the same
                            // substitutions, e.g. "Hi {providerName}<br/>Bye" with provider name P
                            // becomes "Hi P", a newline, then "Bye".
                            if (consentData.storeInOBS == true)
                                this.FinishScreenText = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.finishedScreen.finishtextWithOBS
                                    .Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName)
                                    .Replace("<br/>", Environment.NewLine)
                                    .Replace("{appname}", DataModels.Instance.ProviderProperties.AppName);
                            else
                                this.FinishScreenText = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.finishedScreen.finishedText
                                    .Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName)
                                    .Replace("<br/>", Environment.NewLine)
                                    .Replace("{appname}", DataModels.Instance.ProviderProperties.AppName);
                        }
                        else
                        {
                            this.FinishScreenText = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.finishedScreen.finishedText
                                    .Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName)
                                    .Replace("<br/>", Environment.NewLine)
                                    .Replace("{appname}", DataModels.Instance.ProviderProperties.AppName);
                        }

                        this.FinishScreenCloseText = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.finishedScreen.finishedCloseAppText;
                    }
                }
            }


            // With no QR code neither the redirect flag nor the button text is set, so the flag
            // keeps its default false and the text stays null.
            if(DataModels.Instance.QRCode != null)
            {
                if (!string.IsNullOrEmpty(DataModels.Instance.QRCode.OriginURL))
                {
                    this.RediretToOriginUrl = true;

                    // Without button text from the QR code, RedirectionText keeps whatever value
                    // it already had.
                    if (!string.IsNullOrEmpty(DataModels.Instance.QRCode.OriginButtonText))
                    {
                        this.RedirectionText = DataModels.Instance.QRCode.OriginButtonText;
                    }
                }
                else
                {
                    this.RedirectToOverview();
                }

            }
        }

        /// <summary>
        /// Clears the origin-URL redirect and labels the button from resources: Overview when OBS
        /// is enabled, otherwise GoToStart.
        /// </summary>
        public void RedirectToOverview()
        {
            this.RediretToOriginUrl = false;

            if (Constants.Constant.EnableOBS)
            {
                this.RedirectionText = AppResources.Overview;
            }
            else
            {
                this.RedirectionText = AppResources.GoToStart;
            }
        }
    }
}
