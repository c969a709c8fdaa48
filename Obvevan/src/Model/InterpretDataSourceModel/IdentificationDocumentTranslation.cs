/*
 * Constant strings for the identification-document section title and its field labels, plus two
 * status texts for authenticated and not authenticated documents. IssuingCountry and
 * ProbabilityAuthentication end in a colon; the others do not.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class IdentificationDocumentTranslation
    {
        public IdentificationDocumentTranslation()
        {
        }

        public const string Header = "Identificatiedocument(en)";
        public const string Type = "Soort";
        public const string DocumentNumber = "Documentnummer";
        public const string ExpirationDate = "Expiratiedatum";
        public const string IssuingCountry = "Land van uitgifte:";
        public const string ProbabilityAuthentication = "Status waarschijnlijk:";
        public const string Authenticated = "ID controle";
        public const string NotAuthenticated = "Niet geverifieerd";
    }
}
