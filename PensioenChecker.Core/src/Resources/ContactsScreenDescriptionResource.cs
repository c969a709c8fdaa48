/*
 * Carries one text string for the contacts screen description.
 */
namespace PensioenChecker.Core.Resources
{
    public class ContactsScreenDescriptionResource : IResource
    {
        public string Text { get; }

        public ContactsScreenDescriptionResource(string text)
        {
            Text = text;
        }

    }
}
