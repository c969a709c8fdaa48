/*
 * Constant strings for the SV incomes section title and its two car-related field labels.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class SVIncomesTranslation
    {
        public SVIncomesTranslation()
        {

        }

        public const string Header = "Inkomen per maand (UWV)";
        public const string CarAdditionalTax = "Bijtelling auto";
        public const string CarContribution = "Eigen bijdrage auto";
    }
}
