/*
 * Displays the text of a ContactsScreenDescriptionResource in a single label and has no click
 * handling.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ContactsScreenDescCell : BaseCell
    {
        private readonly AppCompatTextView _lblText;

        public ContactsScreenDescCell(Context context, ViewGroup parent, LayoutInflater inflater)
            : base(context, parent, inflater, Resource.Layout.Cell_ContactsScreenDesc)
        {
            // In this layout the label is looked up by the lblTitle id, although it shows
            // description text.
            _lblText = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblTitle);
        }

        public override void BindRow(IResource rowData)
        {
            if (!(rowData is ContactsScreenDescriptionResource resource))
            {
                return;
            }

            _lblText.Text = resource.Text;
        }
    }
}
