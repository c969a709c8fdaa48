/*
 * Plain pair of a data source name and its requested date, both stored as strings.
 */
namespace Obvevan.Model
{
    public class DataSourceModel
    {
        public string DataSourceName { set; get; }
        public string DataSourceRequestedDate { get; set; }


    }
}
