/*
 * Plain record linking a pension fund to a named tool and its URL, with the priority kept as text.
 */
namespace Obvevan.Model
{
    public class PensionFundTooling
    {
        public PensionFundTooling()
        {
        }

        public string PensionFund { get; set; }
        public string ToolingName { get; set; }
        public string ToolingURL { get; set; }
        public string Priority { get; set; }
    }
}
