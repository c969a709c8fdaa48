/*
 * Holds only the section title for yearly employment history, as a constant.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class YearlyEmploymentHistoryTranslation
    {
        public YearlyEmploymentHistoryTranslation()
        {
        }

        public const string Header = "Arbeidsverleden per jaar";
    }
}
