/*
 * Inflates the provider footer layout and binds nothing; the optional listener is stored but never
 * used in this class.
 */
using Android.Content;
using Android.Views;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ProviderFooterCell : BaseCell
    {
        public ProviderFooterCell(Context context, ViewGroup parent, LayoutInflater inflater, ICellClickListener listener = null)
            : base(context, parent, inflater, Resource.Layout.Cell_PensionProviderFooter, listener)
        {
        }
    }
}
