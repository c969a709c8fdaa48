/*
 * Declares the base view model interface, which carries the timeout signal. It also declares the
 * list interface that list views query for sections, rows, cell types and update notices.
 */
using System.Collections.Generic;
using System.ComponentModel;
using MvvmCross.ViewModels;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;

namespace PensioenChecker.Core.ViewModels.Base
{
    public interface IViewModel : IMvxViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// The value carries no meaning; only its property change notification signals a timeout.
        /// </summary>
        object TimeoutExceed { get; }
    }

    /// <summary>
    /// What list views read from their view model: rows, their cell types and row updates.
    /// </summary>
    public interface IListViewModel : IViewModel
    {
        List<IResource> Items { get; }
        ListUpdate OnListUpdate { get; }
        int Sections { get; }
        int ItemCount { get; }
        int RowsInSection(int section);
        IResource GetRowItem(int section, int row);
        CellViewType GetRowViewType(int section, int row);
        CellViewType GetHeaderViewType(int section);
        CellViewType GetFooterViewType(int section);
        bool IsHeader(CellViewType viewType);
        bool IsFooter(CellViewType viewType);
        CellViewType ToCellViewType(int viewType);
    }
}
