/*
 * Shows a provider's phone title and number from a ProviderRelatieNumberResource. It accepts an
 * optional listener but handles no clicks itself.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ProviderRelatieNumberCell : BaseCell
    {
        private readonly AppCompatTextView _lblPhone;
        private readonly AppCompatTextView _lblTitle;

        public ProviderRelatieNumberCell(Context context, ViewGroup parent, LayoutInflater inflater, ICellClickListener listener = null)
            : base (context, parent, inflater, Resource.Layout.Cell_PensionProviderRelatieNumber, listener)
        {
            _lblPhone = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblPhone);
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblTitle);
        }

        public override void BindRow(IResource rowData)
        {
            // A non-matching resource is skipped, so both labels keep the text from the holder's
            // previous bind.
            if (!(rowData is ProviderRelatieNumberResource resource))
            {
                return;
            }

            // Both values are assigned as given, with no formatting of the number.
            _lblPhone.Text = resource.PhoneNumber;
            _lblTitle.Text = resource.PhoneTitle;
        }
    }
}
