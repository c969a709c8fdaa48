/*
 * Shows the Title of a ListTitleResource in one text view. The cell passes no click listener to
 * the base, and rows of any other resource type leave it unchanged.
 */
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ListTitleCell : BaseCell
    {
        private readonly AppCompatTextView _lblTitle;

        public ListTitleCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater) 
            : base(context, parent, inflater, 2131558544, null)
        {
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(2131361998);
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is ListTitleResource listTitleResource))
            {
                return;
            }

            _lblTitle.Text = listTitleResource.Title;
        }
    }
}
