/*
 * Four strings describing a third party: certificate, domain, fingerprint and source.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class ThirdPartyDetail
    {
        public string Certificate { get; set; }
        public string Domain { get; set; }
        public string Fingerprint { get; set; }
        public string Source { get; set; }
    }
}
