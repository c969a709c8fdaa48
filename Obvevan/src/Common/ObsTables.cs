using System;
using System.Collections.Generic;

namespace Obvevan.Common
{
    /// <summary>
    /// The rows that the consent store (OBS) keeps on the device: one card per shared session,
    /// the app instance, the data sources and the persons of each session.
    /// </summary>
    public class CardInformation
    {
        /// <summary>The store's key of the card, given when it is kept; UpdateCard_LiteDB finds the card by it.</summary>
        public int Id { get; set; }
        public string SessionId { get; set; }
        public string ProviderName { get; set; }
        public string ConsentDescription { get; set; }
        public string StopDate { get; set; }
        public DateTime StartDate { get; set; }
        public bool IsOBS { get; set; }
        public bool ConsentRevoked { get; set; }
        public byte[] ProviderLogo { get; set; }
    }

    public class AppId
    {
        public string UDId { get; set; }
        public string FirebasetokenId { get; set; }
    }

    public class Datasource
    {
        public Datasource()
        {
        }

        public Datasource(string sessionId, string datasourceName, int personId)
        {
            SessionId = sessionId;
            DatasourceName = datasourceName;
            PersonId = personId;
        }

        public string SessionId { get; set; }
        public string DatasourceName { get; set; }
        public int PersonId { get; set; }
    }

    public class PersonData
    {
        public PersonData()
        {
        }

        public PersonData(int personId, string sessionId, string name, string consentText)
        {
            PersonId = personId;
            SessionId = sessionId;
            Name = name;
            ConsentText = consentText;
        }

        public int PersonId { get; set; }
        public string SessionId { get; set; }
        public string Name { get; set; }
        public string ConsentText { get; set; }
    }

    public class ObsResultData
    {
        public List<CardInformation> CardInfoResultData { get; set; } = new List<CardInformation>();
        public DateTime CurrentDateTime { get; set; }
    }
}
