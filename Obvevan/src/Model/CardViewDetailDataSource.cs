/*
 * Plain data for one detail row: the provider name, data source and date as strings, plus a flag
 * that says whether to show a divider.
 */
namespace Obvevan.Model
{
    public class CardViewDetailDataSource
    {
        public CardViewDetailDataSource()
        {
        }
        public string ProviderName { get; set; }
        public string DataSource { get; set; }
        public string Date { get; set; }

        public bool ShowDivider { get; set; }
    }
}
