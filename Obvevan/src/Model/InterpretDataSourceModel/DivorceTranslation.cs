/*
 * Constant strings for the divorce section: Header is its title and the others label the type,
 * date, city, country and reason of a divorce.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class DivorceTranslation
    {
        public DivorceTranslation()
        {
        }

        public const string Header = "Voormalige partner(s)";
        public const string Type = "Soort scheiding";
        public const string DivorceDate = "Datum scheiding";
        public const string City = "Plaats scheiding";
        public const string Country = "Land scheiding";
        public const string DivorceReason = "Reden scheiding";
    }
}
