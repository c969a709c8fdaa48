/*
 * Constant strings for the education section title and its study, current flag, start date, end
 * date and level field labels.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class EducationTranslation
    {
        public EducationTranslation()
        {
        }

        public const string Header = "Opleidingen";
        public const string Study = "Studie";
        public const string Current = "Huidige?";
        public const string StartDate = "Startdatum";
        public const string EndDate = "Einddatum";
        public const string Level = "Niveau";
    }
}
