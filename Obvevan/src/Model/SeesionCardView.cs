/*
 * Plain data holders for the main page's consent cards: a card's display values plus its list of
 * transaction log lines, each line kept as preformatted strings.
 */
using System.Collections.Generic;
using Obvevan.Common;
using Xamarin.Forms;

namespace Obvevan.Model
{
    /// <summary>
    /// One consent card on the main page, with the transaction log of its session.
    /// </summary>
    public class SeesionCardView
    {
        public CardInformation CardInformation { get; set; }
        public Color BackgroundColor { get; set; }
        public bool IsShowActiveButton { get; set; }
        public string SendDataText { get; set; }
        public ImageSource ProviderLogoImageSource { get; set; }
        public string CardStartDate { get; set; }
        /// <summary>
        /// Starts as an empty list, so a card with no log entries binds to an empty list, not null.
        /// </summary>
        public List<TransactionLogData> ListObsTransactionLogData { get; set; } = new List<TransactionLogData>();
    }

    public class TransactionLogData
    {
        public string DataRequestPersons { get; set; }
        public string Type { get; set; }
        public string DataSourceName { get; set; }
        public string ObsProvider { get; set; }
        public string TimeStamp { get; set; }
    }

    public class DataRequestPerson
    {
        public string Initials { get; set; }
        public string BirthDate { get; set; }
        public string Surname { get; set; }
    }

    public class ListTransactionLogData
    {
        /// <summary>
        /// Empty at construction, so code can add to it without creating it first.
        /// </summary>
        public List<TransactionLogData> TransactionLogData { get; set; } = new List<TransactionLogData>();
    }
}
