using Android.Support.V7.Widget;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Base
{
    internal static class ListUpdateExtensions
    {
        /// <summary>
        /// Tells the adapter which rows the view model inserted, removed or changed in place:
        /// FirstRow and AffectedCount give the inserted or removed rows, RowToReload the row to redraw.
        /// </summary>
        public static void NotifyRowsChanged<TViewModel>(this BaseRecyclerViewAdapter<TViewModel> adapter,
            RecyclerView recyclerView, ListUpdate notifyRows) where TViewModel : IListViewModel
        {
            if (adapter == null || recyclerView.IsComputingLayout)
            {
                return;
            }

            if (notifyRows.Type == ListUpdateType.Inserted)
            {
                adapter.NotifyItemRangeInserted(adapter.PositionFor(notifyRows.Section, notifyRows.FirstRow), notifyRows.AffectedCount);
            }
            else if (notifyRows.Type == ListUpdateType.Removed)
            {
                adapter.NotifyItemRangeRemoved(adapter.PositionFor(notifyRows.Section, notifyRows.FirstRow), notifyRows.AffectedCount);
            }

            if (notifyRows.RowToReload >= 0)
            {
                var position = adapter.PositionFor(notifyRows.Section, notifyRows.RowToReload);
                if (position >= 0)
                {
                    adapter.NotifyItemChanged(position);
                }
            }
        }
    }
}
