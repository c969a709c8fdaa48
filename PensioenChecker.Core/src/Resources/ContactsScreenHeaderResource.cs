/*
 * Header data for one contact on the contacts screen, holding the contact details and expand
 * state. IsPlusSignHidden is computed once in the constructor, so later changes to the details
 * object do not update it.
 */
using PensioenChecker.Core.Models;

namespace PensioenChecker.Core.Resources
{
    public class ContactsScreenHeaderResource : IResource
    {
        public string ContactName { get; }
        public bool Expanded { get; set; }
        public int ExtraRowsCount { get; set; }
        public ProviderContactDetails ProviderContactDetails { get; }
        public bool IsPlusSignHidden { get; set; }

        public ContactsScreenHeaderResource(string contactName, ProviderContactDetails providerContactDetails)
        {
            ContactName = contactName;
            this.ProviderContactDetails = providerContactDetails;
            // With null details the flag keeps its default false; otherwise it is true only when
            // RelatieNumber, ContactNumber and InloggenLink are all empty strings and both the
            // link and address lists are empty.
            if(ProviderContactDetails != null)
            {
                IsPlusSignHidden = ProviderContactDetails.RelatieNumber == "" 
                                   && ProviderContactDetails.ContactNumber == "" 
                                   && ProviderContactDetails.InloggenLink == "" 
                                   && ProviderContactDetails.ProviderLinks.Count == 0 
                                   && ProviderContactDetails.AddressDetails.Count == 0;
            }
        }

    }
}
