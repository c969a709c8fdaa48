/*
 * A URL paired with two integer indices, LoadStopIndex and CrawlPathIndex.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class DynamicLink
    {
        public string Url { get; set; }
        public int LoadStopIndex { get; set; }
        public int CrawlPathIndex { get; set; }
    }
}
