/*
 * A cell that only inflates the bottom spacer layout; its inherited bind hooks do nothing.
 */
using Android.Content;
using Android.Views;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class BottomSpacerCell : BaseCell
    {
        public BottomSpacerCell(Context context, ViewGroup parent, LayoutInflater inflater)
            : base(context, parent, inflater, Resource.Layout.Cell_BottomSpacerCell)
        {
        }
    }
}
