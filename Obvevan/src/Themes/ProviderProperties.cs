/*
 * Holds the theme settings as plain string and bool properties, filled by Newtonsoft.Json from the
 * embedded theme file and then partly overwritten by ProviderJsonReader. It has no logic; a
 * property missing from the JSON keeps its default, null for strings and false for bools.
 */
using Newtonsoft.Json;

namespace Obvevan.Themes

{
    /// <summary>
    /// Property names are also the JSON keys, and Newtonsoft matches them without regard to case by
    /// default, so renaming a property stops it from being read from existing theme files.
    /// </summary>
    public class ProviderProperties
    {
        /// <summary>
        /// After a successful load, ProviderJsonReader always sets ErrorPopupImage in code, so a
        /// value for it in the JSON has no effect.
        /// </summary>
        public string ErrorPopupImage { get; set; }
        public string ErrorPopupButtonBackGroundColor { get; set; }
        public string ErrorPopupTitleFontColor { get; set; }
        public string ErrorPopupMessageFontColor { get; set; }
        public string ErrorPopupBorderColor { get; set; }
        /// <summary>
        /// This flag, like every bool here, is false whenever the JSON leaves it out, and it is
        /// also false on the empty fallback instance.
        /// </summary>
        public bool AllowErrorImageRotation { get; set; }
        //Common
        public string TitleBarLogo { get; set; }
        /// <summary>
        /// When the theme resource cannot be read, this and every other color string stays null.
        /// </summary>
        public string TitleBarBackgroundColor { get; set; }
        public string SeparatorForegroundColor { get; set; }
        public string ContentTextColor { get; set; }
        public string AppBackground { get; set; }
        public bool IsHeaderLineVisible { get; set; }
        public string AppName { get; set; }
        /// <summary>
        /// MainPageLargeImage, like TitleBarLogo and the two arrow images, gets a fixed value from
        /// the reader, so a theme cannot change it through JSON.
        /// </summary>
        public string MainPageLargeImage { get; set; }
        /// <summary>
        /// The two layout flags are separate bools; nothing here stops both, or neither, from being
        /// true.
        /// </summary>
        public bool MainPageLayoutForIXDALIX { get; set; }
        public bool MainPageLayoutForOBVEVAN { get; set; }
        public string AlemeneVoorwaardenLink { get; set; }
        public string PrivacyLink { get; set; }
        public string VeelGesteldeVragenLink { get; set; }
        public string AppStoreURL { get; set; }
        public string PlayStoreURL { get; set; }
        public string ListViewHeaderBackground { get; set; }
        public string ListViewAccordianLine { get; set; }
        public string OverslaanTextColor { get; set; }
        public string ListViewDetailBackgroundColor { get; set; }
        public string UpArrowImage { get; set; }
        public string DownArrowImage { get; set; }
        public string WelcomePageTitleFontColor { get; set; }
        public string WelcomeListTitleFontColor { get; set; }
        public string WelcomeListSubTitleFontColor { get; set; }
        public string WelcomeListDetailFontColor { get; set; }
        public string ButtonStepTextColor { get; set; }
        //nested property
        public string NestedListIndexColor { get; set; }
        public string NestedListMiddleAccordianBackgroundColor { get; set; }
        public string NestedListMiddleAccordianDetailBackgroundColor { get; set; }
        public string NestedListViewHeaderAccordianTextColor { get; set; }
        public string NestedListViewAccourdianDetailTextColor { get; set; }
        public string NestedListViewAccourdianDetailSubTitleTextColor { get; set; }
        public string MiddleAccordianHeaderSubTitleRightTextColor { get; set; }
        public string NestedListViewAccordianLineColor { get; set; }
        public string SubtitleMiddleTextColor { get; set; }
        //Loader
        public string LoadingPopupImage { get; set; }
        /// <summary>
        /// Only LoadingPopupImage in this group is set by the reader; the three font colors come
        /// from JSON alone.
        /// </summary>
        public string LoadingPopupTitleFontColor { get; set; }
        public string LoadingPopupMessageFontColor { get; set; }
        public string LoadingProgessUrlFontColor { get; set; }
        //Common
        public string NormalPopupImage { get; set; }
        /// <summary>
        /// Unlike ErrorPopupImage, NormalPopupImage is never assigned by the reader and so comes
        /// from JSON only.
        /// </summary>
        public string NormalPopupButtonBackGroundColor { get; set; }
        public string NormalPopupTitleFontColor { get; set; }
        public string NormalPopupMessageFontColor { get; set; }
        public string NormalPopupBorderColor { get; set; }
        public string SaveAndSendCheckBoxStateColor { get; set; }
        public string SaveAndSendCheckBoxCheckedImageIOS { get; set; }
        public string SaveAndSendCheckBoxUnCheckedImageIOS { get; set; }
        public string FinishScreenTitleFontColor { get; set; }
        public string FinishScreenTextFontColor { get; set; }
        public string FinishScreenCloseTextFontColor { get; set; }
        public string FinishScreenHeaderTextFontColor { get; set; }
        public string TitleBarBackArrowImage { get; set; }
        public string TitleBarOverslaanFontColor { get; set; }
        /// <summary>
        /// These two hold text, not file names; the reader sets them to active and inactive.
        /// </summary>
        public string NavigationActiveImagePrefix { get; set; }
        public string NavigationInactiveImagePrefix { get; set; }
        public string NavigationCompleteImage { get; set; }
        public string NavigationStepBridgeActiveImage { get; set; }
        public string NavigationStepBridgeInactiveImage { get; set; }
        public string AccordianTitleColor { get; set; }
        public string DataSouceInfoTitleFontColor { get; set; }
        public string DataSouceInfoTextFontColor { get; set; }
        public string DataSouceInfoLormenixFontColor { get; set; }
        public string InterpretSuccessImage { get; set; }
        public string PartnerPopupOverslaanTextColor { get; set; }
        /// <summary>
        /// Each of the three background image names gets a fixed file name from the reader after
        /// loading.
        /// </summary>
        public string AppBackgroundImageHeight568 { get; set; }
        public string AppBackgroundImageHeight667 { get; set; }
        public string AppBackgroundImageHeight736 { get; set; }
        public string EntryBorderColor { get; set; }
        public string HomePageTitle { get; set; }
        public string HomePageTitleTextColor { get; set; }
        /// <summary>
        /// EnableOBS is copied from a constant after a successful load, overriding any JSON value,
        /// but stays false on the fallback instance.
        /// </summary>
        public bool EnableOBS { get; set; }
        /// <summary>
        /// The reader sets all five tab images that follow; AboutLink and the three properties
        /// after it are read only from JSON.
        /// </summary>
        public string ActiveStartImage { get; set; }
        public string ActiveOverviewImage { get; set; }
        public string ActiveAboutImage { get; set; }
        public string InActiveOverviewImage { get; set; }
        public string InActiveAboutImage { get; set; }
        public string AboutLink { get; set; }
        public string VeiligheidLink { get; set; }
        public string AboutObvevanPageColor { get; set; }
        public string HomePageTitleAbout { get; set; }
    }
}
