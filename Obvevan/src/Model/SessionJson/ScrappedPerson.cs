/*
 * Groups a scraping option with the data sources scraped under it and a user credential, as one
 * mutable model.
 */
using System.Collections.ObjectModel;
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;

namespace Obvevan.Model.SessionJson
{
    public class ScrappedPerson
    {
        public ScrappedPerson(ScrappingOption scrappingOption)
        {
            ScrappingOption = scrappingOption;
            // The list and credential start non-null, so callers can add sources or fill
            // credentials straight away.
            ScrappedDataSourceList = new ObservableCollection<ScrappedDataSource>();
            Credential = new UserCredential();
        }

        public ScrappingOption ScrappingOption { get; set; }
        public ObservableCollection<ScrappedDataSource> ScrappedDataSourceList { get; set; }
        public UserCredential Credential { get; set; }
    }
}
