/*
 * Newtonsoft JSON contracts for pension data, bound through JsonProperty key names. The root
 * object holds an application, an inventory pairs persons with pensions, and each pension detail
 * carries dated values. ScrappedPerson parses its date strings into DateTime companions as they
 * are set. UpoScrappedPerson and ProviderContactDetails have no attributes, so they bind by
 * property name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PensioenChecker.Core.Models
{
    public class ScrappedInput
    {
        [JsonProperty("Application")]
        public ScrappedApplication Application { get; set; }
    }

    public class ScrappedInventory
    {
        [JsonProperty("Persons")]
        public List<ScrappedPerson> Persons { get; set; }

        /// <summary>
        /// Returns only the first person. It throws if Persons is null or empty, and as a get-only
        /// property it is not filled during deserialization.
        /// </summary>
        public ScrappedPerson Person => Persons[0];

        [JsonProperty("Pensions")]
        public ScrappedPensioen Pensions { get; set; }
    }

    public class ScrappedObject
    {
        [JsonProperty("clientcontext")]
        public ScrappedClientContext ClientContext { get; set; }
    }

    /// <summary>
    /// Has no members, so deserializing into it keeps none of the incoming JSON.
    /// </summary>
    public class ScrappedOdm
    {
    }

    public class ScrappedPensioen
    {
        [JsonProperty("PensionDetails")]
        public List<ScrappedPensioenDetail> PensioenDetails { get; set; }

        /// <summary>
        /// The key spelling here must match the payload exactly, or the list stays null.
        /// </summary>
        [JsonProperty("ElderyPension")]
        public List<ElderyPension> ElderyPensions { get; set; }
    }

    public class ScrappedPensioenDetail
    {
        [JsonProperty("ID")]
        public string Id { get; set; }

        [JsonProperty("Active")]
        public bool Active { get; set; }

        [JsonProperty("ContractNumber")]
        public string ContractNumber { get; set; }

        [JsonProperty("Description")]
        public string Description { get; set; }

        /// <summary>
        /// Dates in pension details stay as raw strings and are never parsed, unlike the dates on
        /// ScrappedPerson.
        /// </summary>
        [JsonProperty("StartDate")]
        public string StartDate { get; set; }

        [JsonProperty("Supplier")]
        public string Supplier { get; set; }

        [JsonProperty("Type")]
        public string Type { get; set; }

        [JsonProperty("LastUpdated")]
        public string LastUpdated { get; set; }

        [JsonProperty("Notes")]
        public string Notes { get; set; }

        [JsonProperty("Owners")]
        public List<string> Owners { get; set; }

        [JsonProperty("Values")]
        public List<ScrappedValue> Values { get; set; }

        [JsonProperty("DivorceSettlementPP")]
        public string DivorceSettlementPp { get; set; }

        [JsonProperty("OrphanPensionPerChild")]
        public bool OrphanPensionPerChild { get; set; }

        [JsonProperty("Settlement")]
        public string Settlement { get; set; }
    }

    public class ScrappedPerson
    {
        [JsonProperty("Initials")]
        public string Initials { get; set; }

        [JsonProperty("SurName")]
        public string Surname { get; set; }

        [JsonProperty("Gender")]
        public string Gender { get; set; }

        private string _dateOfBirth;

        [JsonProperty("DateOfBirth")]
        public string DateOfBirth
        {
            get => _dateOfBirth;
            // A non-null value is parsed at once with the current culture. Text that will not
            // parse throws a FormatException and aborts deserialization. A null value leaves
            // DateOfBirthValue unchanged.
            set
            {
                _dateOfBirth = value;
                if (_dateOfBirth != null)
                    DateOfBirthValue = DateTime.Parse(_dateOfBirth);
            }
        }

        [JsonProperty("MaritalStatus")]
        public string MaritalStatus { get; set; }

        [JsonProperty("DiscountAOWYears")]
        public int DiscountAowYears { get; set; }

        private string _retirementDate;

        [JsonProperty("RetirementDate")]
        public string RetirementDate
        {
            get => _retirementDate;
            set
            {
                _retirementDate = value;
                if (_retirementDate != null)
                    RetirementDateValue = DateTime.Parse(_retirementDate);
            }
        }

        /// <summary>
        /// Normally set only by the RetirementDate setter; it stays at DateTime.MinValue when that
        /// date is null or missing.
        /// </summary>
        public DateTime RetirementDateValue { get; set; }

        public DateTime DateOfBirthValue { get; set; }

        [JsonProperty("User")]
        public string User { get; set; }
    }

    public class ScrappedValue
    {
        [JsonProperty("Date")]
        public string Date { get; set; }

        [JsonProperty("ElderlyPension")]
        public List<ElderlyPensioenValues> ElderlyPensioen { get; set; }
    }

    /// <summary>
    /// Each string and its matching double are separate properties, and nothing here keeps them in
    /// step, so a caller has to set both.
    /// </summary>
    public class UpoScrappedPerson
    {
        public string Pessimistic { get; set; }
        public string Optimistic { get; set; }
        public string Expected { get; set; }
        public string None { get; set; }
        public double PessimisticValue { get; set; }
        public double OptimisticValue { get; set; }
        public double ExpectedValue { get; set; }
        public List<ProviderContactDetails> ProviderContactDetails { get; set; }
    }

    /// <summary>
    /// A plain holder for a provider's contact data, with lists for address lines and links.
    /// </summary>
    public class ProviderContactDetails
    {
        public string Name { get; set; }
        public List<string> AddressDetails { get; set; }
        public string ContactNumber { get; set; }
        public string RelatieNumber { get; set; }
        public List<string> ProviderLinks { get; set; }
        public string InloggenLink { get; set; }
    }
}
