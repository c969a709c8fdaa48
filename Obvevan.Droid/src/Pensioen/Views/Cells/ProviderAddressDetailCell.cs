/*
 * Shows a provider's address in one label after stripping tabs and leading spaces from the bound
 * string.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ProviderAddressDetailCell : BaseCell
    {
        private readonly AppCompatTextView _lblAddress;

        public ProviderAddressDetailCell(Context context, ViewGroup parent, LayoutInflater inflater, ICellClickListener listener = null)
            : base(context, parent, inflater, Resource.Layout.Cell_ProviderAddressDetail, listener)
        {
            _lblAddress = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblAddress);
        }

        public override void BindRow(IResource rowData)
        {
            if (!(rowData is ProviderAddressDetailResource resource))
            {
                return;
            }

            // Tabs are removed anywhere but only leading spaces are trimmed; for example "\t
            // Street 1\t" becomes "Street 1". A null Address throws here.
            string fixedAddress = resource.Address.Replace("\t", "").TrimStart(' ');
            
            Log.Debug("PC_LOG", "address is " + fixedAddress);

            _lblAddress.Text = fixedAddress;
        }
    }
}
