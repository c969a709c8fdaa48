/*
 * Plain data row for one pension fund's tooling entry, filled from a JSON list by the service.
 */
namespace PensioenChecker.Core.Models
{
    public class PensionFundToolingModel
    {

        public string PensionFund { get; set; }
        public string ToolingName { get; set; }
        public string ToolingURL { get; set; }
        public string Priority { get; set; }
    }
}
