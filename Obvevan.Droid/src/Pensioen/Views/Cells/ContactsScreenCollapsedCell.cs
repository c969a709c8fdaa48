/*
 * Shows a collapsed contact header: the contact name plus a plus icon that the resource can hide.
 * Row taps go to the cell click listener with the adapter position.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ContactsScreenCollapsedCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatTextView _lblTitle;
        private readonly AppCompatImageView _plusSign;

        public ContactsScreenCollapsedCell(Context context, ViewGroup parent, LayoutInflater inflater, ICellClickListener listener)
            : base(context, parent, inflater, Resource.Layout.Cell_ContactsScreenCollapsed, listener)
        {
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblTitle);
            _plusSign = ItemView.FindViewById<AppCompatImageView>(Resource.Id.vwCompetencieIcon);
        }

        public override void BindRow(IResource rowData)
        {
            // Expects a ContactsScreenHeaderResource, the same type the expanded cell binds. Any
            // other resource leaves the holder unchanged.
            if (!(rowData is ContactsScreenHeaderResource resource))
            {
                return;
            }

            ItemView.SetOnClickListener(this);
            _lblTitle.Text = resource.ContactName;
            // Uses Gone rather than Invisible, so a hidden icon takes no space in the layout.
            _plusSign.Visibility = resource.IsPlusSignHidden ? ViewStates.Gone : ViewStates.Visible;
        }

        public void OnClick(Android.Views.View v)
        {
            CellClickListener.OnItemClicked(AdapterPosition);
        }
    }
}
