/*
 * Constant strings for the yearly income section: Header is the title, and the others label
 * end-of-year benefit, extra month, holiday allowance, irregularity pay, overtime, travel
 * allowance and provision amounts.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class YearlyIncomeTranslation
    {
        public YearlyIncomeTranslation()
        {

        }

        public const string Header = "Jaarinkomen";
        public const string EndOfYearBenefitValue = "Einde jaars bonus";
        public const string ExtraMonth = "13e maand";
        public const string HolidayAllowanceValue = "Vakantiegeld";
        public const string IrregularityPayment = "Onfregelmatigheidstoeslag";
        public const string OverTimeValue = "Overwerk";
        public const string TravelAllowance = "Reisgeld";
        public const string ProvisionValue = "Provisie";
    }
}
