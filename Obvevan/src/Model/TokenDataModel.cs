/*
 * Token request data: provider, type, consent code, a flag for logging failed data sources and a
 * partner switch that may be null.
 */
namespace Obvevan.Model
{
    public class TokenDataModel
    {
        public string Provider { get; set; }

        public string ObvevanType { get; set; }

        public string ConsentCode { get; set; }

        public bool LogFailedDataSource { get; set; }

        public bool? DisablePartner { get; set; }
    }
}
