/*
 * Json.NET data classes for scraped pension amounts, each property mapped by a JsonProperty
 * attribute to a key of the same name. ElderlyPensioenValues and PartnerPensioenValues are flat
 * records of age bounds and amounts, while ElderyPension and PartnerPension also carry a list of
 * owner strings. PartnerPension nests two PartnerPensionValueType objects, Fixed and Provisory,
 * which hold the same four before- and after-retirement amounts that PartnerPensioenValues holds
 * directly. All amounts and ages are doubles, so a missing numeric key deserializes as 0.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PensioenChecker.Core.Models
{
    public class ElderlyPensioenValues
    {
        /// <summary>
        /// The key names are spelled out, so renaming a C# property does not change the JSON key it
        /// reads.
        /// </summary>
        [JsonProperty("StartAgePayment")]
        public double StartAgePayment { get; set; }

        [JsonProperty("EndAgePayment")]
        public double EndAgePayment { get; set; }

        [JsonProperty("AccumulatedSingle")]
        public double AccumulatedSingle { get; set; }

        [JsonProperty("ExpectedSingle")]
        public double ExpectedSingle { get; set; }

        [JsonProperty("Accumulated")]
        public double Accumulated { get; set; }

        [JsonProperty("Expected")]
        public double Expected { get; set; }
    }

    public class ElderyPension
    {
        [JsonProperty("Owners")]
        public List<string> Owners { get; set; }

        [JsonProperty("AgeFrom")]
        public double AgeFrom { get; set; }

        [JsonProperty("AgeUntil")]
        public double AgeUntil { get; set; }
        
        [JsonProperty("FixedValue")]
        public double FixedValue { get; set; }

        [JsonProperty("ProvisoryValue")]
        public double ProvisoryValue { get; set; }

        [JsonProperty("StateSingle")]
        public double StateSingle { get; set; }

        [JsonProperty("StateCohabiting")]
        public double StateCohabiting { get; set; }

        [JsonProperty("Single")]
        public double Single { get; set; }

        [JsonProperty("TotalSingle")]
        public double TotalSingle { get; set; }

        [JsonProperty("TotalCohabiting")]
        public double TotalCohabiting { get; set; }
    }

    /// <summary>
    /// Has no members, so with Json.NET's default settings any keys in its JSON are ignored.
    /// </summary>
    public class OrphanPensioenValues
    {
    }

    public class PartnerPensioenValues
    {
        [JsonProperty("AgeUntil")]
        public double AgeUntil { get; set; }

        [JsonProperty("AgeFrom")]
        public double AgeFrom { get; set; }

        [JsonProperty("AccumulatedBeforeRetirement")]
        public double AccumulatedBeforeRetirement { get; set; }

        [JsonProperty("ExpectedBeforeRetirement")]
        public double ExpectedBeforeRetirement { get; set; }

        [JsonProperty("AccumulatedAfterRetirement")]
        public double AccumulatedAfterRetirement { get; set; }

        [JsonProperty("ExpectedAfterRetirement")]
        public double ExpectedAfterRetirement { get; set; }
    }

    public class PartnerPension
    {
        [JsonProperty("Owners")]
        public List<string> Owners { get; set; }

        [JsonProperty("AgeUntil")]
        public double AgeUntil { get; set; }

        [JsonProperty("AgeFrom")]
        public double AgeFrom { get; set; }

        /// <summary>
        /// Fixed and Provisory are separate objects, and either stays null when its key is absent
        /// from the JSON.
        /// </summary>
        [JsonProperty("Fixed")]
        public PartnerPensionValueType Fixed { get; set; }

        [JsonProperty("Provisory")]
        public PartnerPensionValueType Provisory { get; set; }
    }

    public class PartnerPensionValueType
    {
        [JsonProperty("AccumulatedBeforeRetirement")]
        public double AccumulatedBeforeRetirement { get; set; }

        [JsonProperty("ExpectedBeforeRetirement")]
        public double ExpectedBeforeRetirement { get; set; }

        [JsonProperty("AccumulatedAfterRetirement")]
        public double AccumulatedAfterRetirement { get; set; }

        [JsonProperty("ExpectedAfterRetirement")]
        public double ExpectedAfterRetirement { get; set; }
    }


}
