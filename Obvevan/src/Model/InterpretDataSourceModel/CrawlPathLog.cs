/*
 * Records, for one data source and scraping option, the crawled URLs each with an integer Time;
 * the URL list starts empty so entries can be added directly.
 */
using System.Collections.Generic;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class CrawlPathLog
    {
        public CrawlPathLog()
        {
            CrawlUrls = new List<CrawlUrl>();
        }

        public string DataSource { get; set; }
        public string ScrappingOption { get; set; }
        public List<CrawlUrl> CrawlUrls { get; set; }
    }

    public class CrawlUrl
    {
        public string Url { get; set; }
        public int Time { get; set; }
    }
}
