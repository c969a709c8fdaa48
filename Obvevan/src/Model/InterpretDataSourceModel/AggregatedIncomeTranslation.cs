/*
 * Holds the section title and one field label for aggregated income as constants.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class AggregatedIncomeTranslation
    {
        public AggregatedIncomeTranslation()
        {
        }

        public const string Header = "Verzamelinkomen(s)";
        public const string Description = "Toevoeging";
    }
}
