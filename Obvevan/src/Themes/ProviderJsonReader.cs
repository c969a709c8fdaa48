/*
 * Loads the app's theme from a JSON resource embedded in the assembly that holds
 * MainPageViewModel, picking the resource by the lowercased app name. The text is deserialized
 * into ProviderProperties, and then a fixed set of image names, the title bar logo and the
 * EnableOBS flag are written over whatever the JSON gave. A missing resource, blank text or null
 * result falls back to a new ProviderProperties with every field left at its default.
 */
using System;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace Obvevan.Themes

{
    public class ProviderJsonReader
    {
        /// <summary>
        /// Never returns null: the result is either the filled, deserialized object or an empty
        /// instance.
        /// </summary>
        public ProviderProperties GetProviderJonsProperties()
        {
            var assambly = typeof(Obvevan.ViewModels.MainPageViewModel).GetTypeInfo().Assembly;
            // The resource name is case sensitive, so the brand's JSON file must be embedded under
            // Obvevan.Themes with an all-lowercase name matching AppName.
            var resourceName = $"Obvevan.Themes.{Constants.Constant.AppName.ToString().ToLower()}.json".ToString();
            if (assambly != null)
            {
                Stream stream = assambly.GetManifestResourceStream(resourceName);
                if (stream != null)
                    using (var reader = new StreamReader(stream))
                    {

                        var result = reader.ReadToEnd();
                        // Empty or whitespace-only content is mapped to null before deserializing,
                        // so it takes the same fallback path as JSON that deserializes to null.
                        var smeta = string.IsNullOrWhiteSpace(result) ? null : JsonConvert.DeserializeObject<ProviderProperties>(result);
                        if (smeta != null)
                        {
                            // These assignments run after deserialization, so any value the theme
                            // file holds for these properties is replaced, and changing one of
                            // these images means changing this code, not the JSON.
                            smeta.TitleBarLogo = Constants.Constant.Logo;
                            smeta.LoadingPopupImage = "loading.png";
                            smeta.ErrorPopupImage = "ErrorIcon.png";
                            smeta.SaveAndSendCheckBoxCheckedImageIOS = "checked_checkbox.png";
                            smeta.SaveAndSendCheckBoxUnCheckedImageIOS = "unchecked_checkbox.png";
                            smeta.TitleBarBackArrowImage = "arrow_back.png";
                            smeta.NavigationCompleteImage = "complete.png";
                            smeta.NavigationStepBridgeActiveImage = "activeline.png";
                            smeta.NavigationStepBridgeInactiveImage = "inactiveline.png";
                            smeta.NavigationActiveImagePrefix = "active";
                            smeta.NavigationInactiveImagePrefix = "inactive";
                            smeta.UpArrowImage = "uparrow.png";
                            smeta.DownArrowImage = "downarrow.png";
                            smeta.AppBackgroundImageHeight568 = "Default568h@2x.png";
                            smeta.AppBackgroundImageHeight667 = "Default667h@2x.png";
                            smeta.AppBackgroundImageHeight736 = "Default@3x.png";
                            smeta.InterpretSuccessImage = "success.png";
                            smeta.MainPageLargeImage = "home.png";

                            smeta.ActiveStartImage = "active_start.png";
                            smeta.ActiveOverviewImage = "active_overview.png";
                            smeta.ActiveAboutImage = "active_about.png";
                            smeta.InActiveAboutImage = "inactive_about.png";
                            smeta.InActiveOverviewImage = "inactive_overview.png";
							// EnableOBS also comes from the constant rather than from the JSON,
							// but only on this success path.
							smeta.EnableOBS = Constants.Constant.EnableOBS;
                            return smeta;
                        }
                    }
            }
            // Reached when the assembly or resource stream is null, or when the content yields no
            // object; no theme value is set on this instance.
            return new ProviderProperties();
        }
    }
}
