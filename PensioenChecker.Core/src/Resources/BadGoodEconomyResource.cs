/*
 * Immutable display data for an expected, a bad-economy and a good-economy monthly net amount,
 * with fixed Dutch labels and description.
 */
namespace PensioenChecker.Core.Resources
{
    public class BadGoodEconomyResource : IResource
    {
        public double MonthlyNetValue { get; }

        public double BadEconomyMonthlyNetValue { get; }

        public double GoodEconomyMonthlyNetValue { get; }

        public string ActualValueDescr { get; } = "Verwacht bedrag";

        public string BadValueDescr { get; } = "Als het tegenzit";

        public string GoodValueDescr { get; } = "Als het meezit";

        public string Description { get; } = "De bedragen zijn netto per maand inclusief AOW\n\nHoe het straks met de economie gaat, heeft invloed op de hoogte van jouw pensioen.";

        /// <summary>
        /// Argument order is expected, bad, then good; the text properties come from initializers
        /// and cannot be changed.
        /// </summary>
        public BadGoodEconomyResource(double monthlyNetValue, double badEconomyMonthlyNetValue, double goodEconomyValue)
        {
            MonthlyNetValue = monthlyNetValue;
            BadEconomyMonthlyNetValue = badEconomyMonthlyNetValue;
            GoodEconomyMonthlyNetValue = goodEconomyValue;
        }
    }
}
