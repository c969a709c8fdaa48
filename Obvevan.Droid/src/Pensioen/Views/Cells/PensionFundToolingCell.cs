/*
 * Binds a PensionFundToolingResource to a text, a website button labelled with the tooling name,
 * and an optional separator line. Tapping the button reports the adapter position to the
 * listener's OnWebsiteButtonClick.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class PensionFundToolingCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatTextView _lblText;
        private readonly AppCompatButton _btnWebsite;

        private readonly View _separatorLine;
        
        /// <summary>
        /// Casts the base listener to the interface type the constructor accepted.
        /// </summary>
        private IWebButtonCellListener Listener => (IWebButtonCellListener)CellClickListener;

        public PensionFundToolingCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater,
            IWebButtonCellListener listener) : base(context, parent, inflater, 2131558518, listener)
        {
            _lblText = ItemView.FindViewById<AppCompatTextView>(2131361998);
            _btnWebsite = ItemView.FindViewById<AppCompatButton>(2131361874);
            _separatorLine = ItemView.FindViewById<View>(2131361985);

            // Only the button gets a handler; taps elsewhere on the row are not forwarded.
            _btnWebsite?.SetOnClickListener(this);
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is PensionFundToolingResource data))
            {
                return;
            }

            _btnWebsite.Text = data.PensionFundTooling.ToolingName;
            _lblText.Text = data.TitleLabelText;
            // Gone removes the separator's space when DisplaySeparator is false.
            _separatorLine.Visibility = data.DisplaySeparator ? ViewStates.Visible : ViewStates.Gone;
        }

        public void OnClick(View v)
        {
            Listener.OnWebsiteButtonClick(AdapterPosition);
        }
    }
}
