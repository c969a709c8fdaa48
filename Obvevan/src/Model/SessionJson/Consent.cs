/*
 * One consent entry: code, text, description and a storeInOBS flag.
 */
namespace Obvevan.Model.SessionJson
{
    public class Consent
    {
        public string code { get; set; }
        
        public string text { get; set; }
        public bool storeInOBS { get; set; }
        public string description { get; set; }
    }
}
