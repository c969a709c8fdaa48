/*
 * Renders one bullet text row, as HTML or as plain text. Taps on the whole row go to the cell
 * click listener with the row's adapter position.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class BulletPointCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatTextView _lblText;

        public BulletPointCell(Context context, ViewGroup parent, LayoutInflater inflater, ICellClickListener listener)
            : base(context, parent, inflater, Resource.Layout.Cell_BulletPoint, listener)
        {
            _lblText = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblDescription);
        }

        public override void BindRow(IResource rowData)
        {
            if (!(rowData is BulletPointResource resource))
            {
                return;
            }

            // The click listener is set on every bind; setting it again just replaces the same
            // handler.
            ItemView.SetOnClickListener(this);
            if (resource.HasHtml)
            {
                // The HTML is parsed with CSS colors honored and stored as a Spannable, so the
                // styled spans stay applied.
                _lblText.SetText(Html.FromHtml(resource.Text, FromHtmlOptions.OptionUseCssColors), TextView.BufferType.Spannable);
            }
            else
            {
                _lblText.Text = resource.Text;
            }
        }

        public void OnClick(Android.Views.View v)
        {
            // AdapterPosition is read at tap time, so it follows the row's current place in the
            // adapter.
            CellClickListener.OnItemClicked(AdapterPosition);
        }
    }
}
