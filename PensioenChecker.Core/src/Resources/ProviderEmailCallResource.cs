/*
 * Contact data for mail and call actions, with fixed Dutch button labels.
 */
using System;
namespace PensioenChecker.Core.Resources
{
    public class ProviderEmailCallResource : IResource
    {
        public string ContactName { get; }
        public string Email { get; }
        public string Phone { get; }

        public bool HasEmail { get; }

        public bool HasPhone { get; }

        public string EmailText { get { return "Mailen"; } }
        public string PhoneText { get { return "Bellen"; } }

        public ProviderEmailCallResource(string contactName, string email, string phone)
        {
            ContactName = contactName;
            Email = email?.Replace("\n", "").Trim();
            // Strips newlines, spaces, parentheses and hyphens, so "(020) 123-45 67" becomes
            // "0201234567"; a null phone stays null.
            Phone = phone?.Replace("\n", "").Replace(" ", "").Replace("(", "").Replace("-", "").Replace(")", "").Trim();
            // Both flags test the raw arguments, so a value of only whitespace or newlines gives
            // false.
            HasEmail = !string.IsNullOrWhiteSpace(email);
            HasPhone = !string.IsNullOrWhiteSpace(phone);
        }
    }
}
