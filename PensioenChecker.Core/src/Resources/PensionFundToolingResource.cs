/*
 * Display data for one pension fund tooling entry, keeping the model plus a title label and
 * separator flag.
 */
using PensioenChecker.Core.Models;

namespace PensioenChecker.Core.Resources
{
    public class PensionFundToolingResource : IResource
    {
        public string TitleLabelText { get; }
        public bool DisplaySeparator { get; }

        public string FundToolingName { get; }

        public PensionFundToolingModel PensionFundTooling { get; }

        /// <summary>
        /// The tooling name is copied at construction, so a later change to the model's ToolingName
        /// does not reach FundToolingName; the model argument must not be null.
        /// </summary>
        public PensionFundToolingResource(PensionFundToolingModel pensionFundTooling, string titleLabelText, bool displaySeparator)
        {
            TitleLabelText = titleLabelText;
            DisplaySeparator = displaySeparator;
            FundToolingName = pensionFundTooling.ToolingName;
            PensionFundTooling = pensionFundTooling;
        }
    }
}
