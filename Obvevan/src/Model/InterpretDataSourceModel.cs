/*
 * Two container models: ObsDataModel gathers app ids, card information, data sources and person
 * data, and MoneyProviderModel groups data source models under one provider name for an expandable
 * view.
 */
using System.Collections.Generic;
using Obvevan.Common;
using Obvevan.Model.SessionJson;

namespace Obvevan.Model
{
    public class ObsDataModel
    {
        /// <summary>
        /// All four members start non-null, so callers can add to the lists or set fields on the
        /// nested objects without null checks.
        /// </summary>
        public ObsDataModel()
        {
            AppIds = new AppId();
            CardInformations = new CardInformation();
            Datasources = new List<Datasource>();
            PersonDatas = new List<PersonData>();
        }

        public AppId AppIds { get; set; }
        public CardInformation CardInformations { get; set; }
        public List<Datasource> Datasources { get; set; }
        public List<PersonData> PersonDatas { get; set; }
    }


    public class MoneyProviderModel
    {

        public MoneyProviderModel()
        {
            DataSourceModels = new List<DataSourceModel>();
        }
        public bool IsExpanded { get; set; }
        public string MoneyProviderName { get; set; }
        public string MoneyProviderCount { get; set; }

        public List<DataSourceModel> DataSourceModels { get; set; }

    }


}
