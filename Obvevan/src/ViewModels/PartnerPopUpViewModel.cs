/*
 * Holds a popup's main text and two button captions as plain properties without change
 * notification.
 */
namespace Obvevan.ViewModels
{
    public class PartnerPopUpViewModel : BaseViewModel
    {
        public PartnerPopUpViewModel()
        {
        }
        public string SelftButtonText { get; set; }
        public string PartnerButtonText { get; set; }
        public string MainText { get; set; }
    }
}
