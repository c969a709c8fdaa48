/*
 * Immutable text block for a privacy information page with three title and text pairs and three
 * bullet points.
 */
namespace PensioenChecker.Core.Resources
{
    public class PrivacyMoreInfoResource : IResource
    {
        public string PageTitle { get; }
        public string PageText { get; }
        public string PageTitle2 { get; }
        public string PageText2 { get; }
        public string PageTitle3 { get; }
        public string PageText3 { get; }
        public string BulletPoint1 { get; }
        public string BulletPoint2 { get; }
        public string BulletPoint3 { get; }
      
        /// <summary>
        /// Parameters run title, text, title2, text2, the three bullets, then title3 and text3,
        /// which differs from the property order; positional callers must follow this signature
        /// exactly.
        /// </summary>
        public PrivacyMoreInfoResource(string pageTitle, 
                                       string pageText,
                                       string pageTitle2,
                                       string pageText2,
                                       string bulletPoint1,
                                       string bulletPoint2,
                                       string bulletPoint3,
                                       string pageTitle3,
                                       string pageText3)
        {
            PageTitle = pageTitle;
            PageText = pageText;
            PageTitle2 = pageTitle2;
            PageText2 = pageText2;
            PageTitle3 = pageTitle3;
            PageText3 = pageText3;
            BulletPoint1 = bulletPoint1;
            BulletPoint2 = bulletPoint2;
            BulletPoint3 = bulletPoint3;
        }
    }
}
