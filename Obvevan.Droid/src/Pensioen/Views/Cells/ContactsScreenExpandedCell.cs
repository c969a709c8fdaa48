/*
 * Shows the expanded form of a contact header with only the contact name. Taps on the row go to
 * the cell click listener with its adapter position.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ContactsScreenExpandedCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatTextView _lblTitle;

        public ContactsScreenExpandedCell(Context context, ViewGroup parent, LayoutInflater inflater, ICellClickListener listener)
            : base(context, parent, inflater, Resource.Layout.Cell_ContactsScreenExpanded, listener)
        {
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblTitle);
        }

        public override void BindRow(IResource rowData)
        {
            // Binds the same ContactsScreenHeaderResource as the collapsed cell but ignores its
            // plus-sign flag.
            if (!(rowData is ContactsScreenHeaderResource resource))
            {
                return;
            }

            // The listener is registered during the bind, so a fresh holder becomes clickable only
            // after a matching resource has been bound.
            ItemView.SetOnClickListener(this);
            _lblTitle.Text = resource.ContactName;
        }

        public void OnClick(Android.Views.View v)
        {
            CellClickListener.OnItemClicked(AdapterPosition);
        }
    }
}
