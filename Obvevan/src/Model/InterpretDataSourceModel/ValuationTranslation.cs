/*
 * Constant strings for the valuation section title and its amount, date, object identification,
 * object type, kind and lot size labels.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class ValuationTranslation
    {
        public ValuationTranslation()
        {

        }

        public const string Header = "WOZ waarde";
        public const string Amount = "Waarde";
        public const string Date = "Datum";
        public const string ObjectID = "Object identificatie";
        public const string ObjectType = "Type object";
        public const string Type = "Soort";
        public const string LotSize = "Perceelgrootte";
    }
}
