/*
 * Constant strings for the loans section title and its outstanding value, interest rate, interest
 * paid and date labels.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class LoansValueTranslation
    {
        public LoansValueTranslation()
        {

        }

        public const string Header = "Schuld";
        public const string Value = "Openstaande schuld";
        public const string Interest = "Rentepercentage";
        public const string PayedInterest = "Betaalde rente";
        public const string Date = "Datum";
    }
}
