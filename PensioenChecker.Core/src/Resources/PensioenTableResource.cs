/*
 * Immutable set of strings for the pension table screen; amount, age and badge count arrive
 * already formatted as text.
 */
namespace PensioenChecker.Core.Resources
{
    public class PensioenTableResource : IResource
    {
        public string PageTitle { get; }
        public string Amount { get; }
        public string BadgeCount { get; }
        public string Age { get; }
        public string GreetingMessage { get; }
        public string TitleText { get; }
        public string Card1TitleText { get; }
        public string Card2TitleText { get; }
        public string Card1SubtitleText { get; }

        /// <summary>
        /// The second parameter is badgeCount and the third amount, the reverse of the property
        /// order, so positional calls must follow this signature; nothing is validated or formatted
        /// here.
        /// </summary>
        public PensioenTableResource(
            string pageTitle, 
            string badgeCount, 
            string amount, 
            string age, 
            string greetingMessage, 
            string titleText, 
            string card1TitleText, 
            string card2TitleText,
            string card1SubtitleText)
        {
            BadgeCount = badgeCount;
            PageTitle = pageTitle;
            Amount = amount;
            Age = age;
            GreetingMessage = greetingMessage;
            TitleText = titleText;
            Card1TitleText = card1TitleText;
            Card2TitleText = card2TitleText;
            Card1SubtitleText = card1SubtitleText;
        }
    }
}
