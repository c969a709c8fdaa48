/*
 * Dutch display strings for pension labels, age ranges, accumulated and expected values, and
 * totals for single and married people. The values are const, so they are compiled into every
 * caller, and changing one means rebuilding those callers.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public static class PensionTranslation
    {
        public const string ElderlyPension = "Ouderdomspensioen";
        public const string PartnerPension = "Partnerpensioen";
        public const string OrphanPension = "Wezenpensioen";

        /// <summary>
        /// StartAgePayment and AgeFrom are both "Van", and EndAgePayment and AgeUntil are both
        /// "tot", so comparing text cannot tell which constant produced it.
        /// </summary>
        public const string StartAgePayment = "Van";
        public const string AgeFrom = "Van";
        public const string EndAgePayment = "tot";
        public const string AgeUntil = "tot";
        public const string Jaar = "jaar";

        public const string PartnerFixed = "maanden - vast";

        /// <summary>
        /// Accumulated and Expected are prefixes of their before and after retirement variants, so
        /// a StartsWith check on either matches all three.
        /// </summary>
        public const string AccumulatedBeforeRetirement = "Opgebouwd voor pensioen";
        public const string AccumulatedAfterRetirement = "Opgebouwd na pensioen";
        public const string Accumulated = "Opgebouwd";
        public const string ExpectedBeforeRetirement = "Verwacht voor pensioen";
        public const string ExpectedAfterRetirement = "Verwacht na pensioen";
        public const string Expected = "Verwacht";

        public const string TotalPensionHeader = "Hieronder treft u de pensioen totalen aan over  verschillende periodes voor ouderdoms-, partner- en wezenpensioen.";
        public const string TotalPensionAgeFrom = "Leeftijd vanaf";
        public const string TotalPensionAgeUntil = "Leeftijd tot";
        public const string FixedValue = "Gegarandeerde waarde";
        public const string ProvisoryValue = "Verwachte waarde";

        public const string StateSingle = "AOW alleenstaanden";
        public const string StateCohabiting = "AOW gehuwden";
        public const string Single = "Ouderdompensioen alleenstaanden";
        public const string TotalSingle = "Totaal alleenstaanden";
        public const string TotalCohabiting = "Totaal gehuwden";

        /// <summary>
        /// Leading and trailing spaces are part of these values and give the spacing when they are
        /// concatenated with other text.
        /// </summary>
        public const string PointSuffix = " maanden";
        public const string PointReplacer = " en ";
        public const string TotalProvisorySuffix = " verwacht";
        public const string TotalFixedSuffix = " vast";
        public const string TotalPartnerPrefix = "vanaf";
        public const string OrphanAgeFromAgeUntilPrefix = "vaan ";
    }
}
