/*
 * Constant strings for the diplomas section title and its study, institute and registration-date
 * field labels.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class DiplomasTranslation
    {
        public DiplomasTranslation()
        {
        }

        public const string Header = "Diploma's";
        public const string Study = "Studie";
        public const string Institute = "Instituut";
        public const string RegistrationDate = "Registratiedatum";
    }
}
