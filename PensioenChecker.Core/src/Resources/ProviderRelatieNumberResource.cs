/*
 * Holds a contact name and relatie number text shown under a fixed title.
 */
using System;
namespace PensioenChecker.Core.Resources
{
    public class ProviderRelatieNumberResource : IResource
    {
        public string ContactName { get; }
        public string PhoneNumber { get; }

        public string PhoneTitle { get { return "Relatienummer(s)"; } }

        public ProviderRelatieNumberResource(string contactName, string phoneNumber)
        {
            ContactName = contactName;
            // Newlines are removed and the ends trimmed; inner spaces stay, and null stays null.
            PhoneNumber = phoneNumber?.Replace("\n", "").Trim();
        }
    }
}
