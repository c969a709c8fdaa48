/*
 * Inflates the margin layout and nothing more; it binds no data and handles no clicks.
 */
using Android.Content;
using Android.Views;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class MarginCell : BaseCell
    {
        public MarginCell(Context context, ViewGroup parent, LayoutInflater inflater)
            : base(context, parent, inflater, Resource.Layout.Cell_MarginCell)
        {
        }
    }
}
