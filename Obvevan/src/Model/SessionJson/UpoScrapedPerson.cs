/*
 * Holds scraped pension data for a person: an age string, projected pension figures and a list of
 * provider contact details. The person's constructor creates the projection object and the contact
 * list, so neither starts null. Pessimistic, optimistic and expected figures are each kept twice,
 * as text and as a separate double.
 */
using System.Collections.Generic;
using Obvevan.Enums;

namespace Obvevan.Model.SessionJson
{
    public class UpoScrapedPerson
    {
        public UpoScrapedPerson()
        {
            UpoFuturePension = new PensionFutureValues();
            UpoProviderContactDetails = new List<ProviderContactDetails>();
        }

        public PensionFutureValues UpoFuturePension { get; set; }
        public List<ProviderContactDetails> UpoProviderContactDetails { get; set; }
        public string Age { get; set; }
    }

    public class PensionFutureValues
    {
        public string Pessimistic { get; set; }
        public string Optimistic { get; set; }
        public string Expected { get; set; }
        /// <summary>
        /// None is text only and has no double counterpart, unlike the other three scenarios.
        /// </summary>
        public string None { get; set; }

        public double PessimisticValue { get; set; }
        public double OptimisticValue { get; set; }
        public double ExpectedValue { get; set; }
    }

    public class UpoAge
    {    
        public string Age { get; set; }
    }

    public class ProviderContactDetails
    {
        public string Name { get; set; }
        /// <summary>
        /// Unlike the person's contact list, these lists are not created here and start null.
        /// </summary>
        public List<string> AddressDetails { get; set; }
        public string ContactNumber { get; set; }
        public string RelatieNumber { get; set; }
        public List<string> ProviderLinks { get; set; }
        public string InloggenLink { get; set; }
    }
}
