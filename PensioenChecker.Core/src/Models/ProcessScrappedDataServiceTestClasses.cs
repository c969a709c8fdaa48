/*
 * Json.NET wrappers: ScrappedClientContext maps the "Input" and "ODM" keys, and
 * ScrappedApplication holds the Inventory the service reaches through Input.Application.
 */
using Newtonsoft.Json;

namespace PensioenChecker.Core.Models
{
    public class ScrappedApplication
    {
        [JsonProperty("Inventory")]
        public ScrappedInventory Inventory { get; set; }
    }

    public class ScrappedClientContext
    {
        [JsonProperty("Input")]
        public ScrappedInput Input { get; set; }

        [JsonProperty("ODM")]
        public ScrappedOdm Odm { get; set; }
    }
    
}
