/*
 * Displays a PensioenbedragInfoResource row with a title, a subtitle, an amount formatted by
 * ToNlString, a colored dot and a question-mark button. The resource's Owner decides whether the
 * button is shown and which drawable backs the dot. Only the button registers this cell as its
 * click handler. Clicks are forwarded, with the adapter position, to the listener given to the
 * constructor.
 */
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class PensioenbedragInfoCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatImageButton _imgBtnMeerInfo;
        private readonly AppCompatTextView _lblTitle;
        private readonly AppCompatTextView _lblSubtitle;
        private readonly AppCompatTextView _lblAmount;
        private readonly View _vwDot;

        

        /// <summary>
        /// Casts the base listener back to the interface type the constructor accepted, so the
        /// question-mark callback can be reached.
        /// </summary>
        protected IPensioenbedragInfoCellClickListener Listener => (IPensioenbedragInfoCellClickListener) CellClickListener;

        public PensioenbedragInfoCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater,
            IPensioenbedragInfoCellClickListener listener) : base(context, parent, inflater, Resource.Layout.row_cell_monthly_income_info, listener)
        {
            _imgBtnMeerInfo = ItemView.FindViewById<AppCompatImageButton>(2131361957);
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(2131361998);
            _lblSubtitle = ItemView.FindViewById<AppCompatTextView>(2131361995);
            _lblAmount = ItemView.FindViewById<AppCompatTextView>(2131361973);
            _vwDot = ItemView.FindViewById(2131362245);

            _imgBtnMeerInfo.SetOnClickListener(this);
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is PensioenbedragInfoResource data))
            {
                return;
            }

            _lblTitle.Text = data.Title;
            _lblSubtitle.Text = data.Subtitle;
            _lblAmount.Text = data.Amount.ToNlString();
            // When the owner is Pensioenbedrag the button is set to Gone, which also removes its
            // space from the layout.
            _imgBtnMeerInfo.Visibility = data.Owner == ViewOwner.Pensioenbedrag ? ViewStates.Gone : ViewStates.Visible;
            // Owners other than Pensioenbedrag and UwPensioenfondsen fall through to the drawable
            // resource id in the default arm.
            var backgroundResource = data.Owner switch
            {
                ViewOwner.Pensioenbedrag => Resource.Drawable.circle_monthly_income_not_indexed,
                ViewOwner.UwPensioenfondsen => Resource.Drawable.circle_monthly_income_state_old_age_pension,
                _ => 2131230833,
            };
            _vwDot.SetBackgroundResource(backgroundResource);
        }
        
        // onclick event for questionmark
        public void OnClick(View v)
        {
            // Only the button registers this handler, so the else branch runs only if another view
            // is given this cell as its listener.
            if (v == _imgBtnMeerInfo)
            {
                Listener.OnCellQuestionMarkClicked(AdapterPosition);
            }
            else
            {
                Listener.OnItemClicked(AdapterPosition);
            }
        }
    }
}
