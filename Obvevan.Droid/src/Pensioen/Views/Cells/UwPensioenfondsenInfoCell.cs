/*
 * Binds a UwPensioenfondsenInfoResource's title and subtitle, clears the amount text, and makes
 * the whole row clickable. A tap reports the row's adapter position to the cell click listener.
 */
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class UwPensioenfondsenInfoCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatTextView _lblTitle;
        private readonly AppCompatTextView _lblSubtitle;
        private readonly AppCompatTextView _lblAmount;

        public UwPensioenfondsenInfoCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater,
            ICellClickListener listener) 
            : base(context, parent, inflater, 2131558541, listener)
        {
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(2131361998);
            _lblSubtitle = ItemView.FindViewById<AppCompatTextView>(2131361995);
            _lblAmount = ItemView.FindViewById<AppCompatTextView>(2131361973);
            ItemView.SetOnClickListener(this);
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is UwPensioenfondsenInfoResource fundInfoResource))
            {
                return;
            }
            
            _lblTitle.Text = fundInfoResource.Title;
            _lblSubtitle.Text = fundInfoResource.Subtitle;
            // The amount label is blanked on every bind, so no earlier value stays visible when
            // the view holder is reused.
            _lblAmount.Text = "";
        }

        /// <summary>
        /// Taps anywhere on the row arrive here because the constructor sets the handler on
        /// ItemView.
        /// </summary>
        public void OnClick(View v)
        {
            CellClickListener.OnItemClicked(AdapterPosition);
        }
    }
}
