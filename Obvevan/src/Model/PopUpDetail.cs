/*
 * Popup texts: title, body content and the labels of the main and alternative next-step buttons.
 */
namespace Obvevan.Model
{
    public class PopUpDetail
    {
        public string Title { get; set; }

        public string Content { get; set; }

        public string NextStepText { get; set; }

        public string AlterNativeNextStepText { get; set; }
    }
}
