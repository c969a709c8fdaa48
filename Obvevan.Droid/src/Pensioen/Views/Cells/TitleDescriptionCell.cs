/*
 * Shows a TitleDescriptionResource's title and description, parsing the description as HTML when
 * HasHtml is set. The row's click handler is registered on each successful bind rather than in the
 * constructor. A tap reports the adapter position to the cell click listener.
 */
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class TitleDescriptionCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatTextView _lblTitle;
        private readonly AppCompatTextView _lblDescription;

        public TitleDescriptionCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater,
            ICellClickListener listener)
            : base(context, parent, inflater, Resource.Layout.row_cell_title_description, listener)
        {
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(2131361998);
            _lblDescription = ItemView.FindViewById<AppCompatTextView>(2131361995);
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is TitleDescriptionResource data))
            {
                return;
            }
            // Registered here, so a cell that has only been bound to other resource types has no
            // click handler.
            ItemView.SetOnClickListener(this);
            _lblTitle.Text = data.Title;
            if (data.HasHtml)
            {
                // The HTML is parsed with CSS colors applied and stored as spannable text.
                _lblDescription.SetText(Html.FromHtml(data.Description, FromHtmlOptions.OptionUseCssColors), TextView.BufferType.Spannable);
            }
            else
            {
                _lblDescription.Text = data.Description; 
            }
        }

        public void OnClick(View v)
        {
            CellClickListener.OnItemClicked(AdapterPosition);
        }
    }
}
