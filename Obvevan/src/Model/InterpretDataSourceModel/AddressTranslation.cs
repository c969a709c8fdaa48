/*
 * Holds fixed display strings for the address section: Header is the section title and every other
 * constant labels one address field. The constructor does nothing, since all members are constants
 * read through the type name. RegistrationDate has the same text as the diplomas label of that
 * name.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class AddressTranslation
    {
        public AddressTranslation()
        {
        }

        public const string Header = "Adresgegevens";
        public const string Street = "Straat";
        public const string HouseNumber = "Huisnummer";
        public const string Suffix = "Huisnummertoevoeging";
        public const string PostalCode = "Postcode";
        public const string City = "Plaats";
        public const string Municipality = "Gemeente";
        public const string ResidentialArea = "Wijk";
        public const string Country = "Land";
        public const string Startdate = "Startdatum";
        public const string RegistrationDate = "Registratiedatum";
        public const string RegistrationReason = "Reden registratie";
        public const string Function = "Functie";
        public const string ActualityType = "Actualiteit";
    }
}
