/*
 * Binds a ChecklistResource row to a title and two status images. A checked item shows the
 * checkmark image and a fixed RGB text color, and an unchecked item shows the rectangle image. A
 * tap anywhere on the row reports the adapter position to the cell click listener.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class CheckListCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatTextView _lblTitle;
        private ImageView _imgStatus_rectangle;
        private ImageView _imgStatus_checkmark;

        
        public CheckListCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater, ICellClickListener listener) 
            : base(context, parent, inflater, 2131558435, listener)
        {
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(2131361998);
            _imgStatus_rectangle = ItemView.FindViewById<ImageView>(2131361964);
            _imgStatus_checkmark = ItemView.FindViewById<ImageView>(2131361963);

            ItemView.SetOnClickListener(this);
        }

        /// <summary>
        /// Rows of any other resource type are ignored, so the views keep whatever an earlier bind
        /// left in them.
        /// </summary>
        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is ChecklistResource data))
            {
                return;
            }

            _lblTitle.Text = data.ItemDescription;
            
            // Exactly one status image is visible after binding. Invisible keeps the hidden
            // image's space in the layout, so the title does not shift.
            if (data.IsChecked) {
                _imgStatus_rectangle.Visibility = ViewStates.Invisible;
                _imgStatus_checkmark.Visibility = ViewStates.Visible;
                _lblTitle.SetTextColor(new Color(4, 196, 132));
            } else  {
                _imgStatus_checkmark.Visibility = ViewStates.Invisible;
                _imgStatus_rectangle.Visibility = ViewStates.Visible;
            }
        }

        public void OnClick(View v)
        {
            CellClickListener.OnItemClicked(AdapterPosition);
        }
    }
}
