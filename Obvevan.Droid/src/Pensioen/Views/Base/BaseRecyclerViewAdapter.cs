using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Obvevan.Droid.Pensioen.Views.Cells;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Base
{
    /// <summary>
    /// Flattens a sectioned view model into RecyclerView positions. Each section takes
    /// RowsInSection + 2 positions: a header, its rows, then a footer. GetItemViewType,
    /// OnCreateViewHolder and OnBindViewHolder are sealed, and subclasses customise through the
    /// Create and Bind virtuals. Binding stores the section and row in CurrentSection and
    /// CurrentRow, so those fields hold valid values only during a bind. With no sections,
    /// ItemCount falls back to ViewModel.ItemCount, and unmatched positions are treated as rows of
    /// section 0.
    /// </summary>
    public class BaseRecyclerViewAdapter<TViewModel> : RecyclerView.Adapter
        where TViewModel : IListViewModel
    {
        protected readonly TViewModel ViewModel;
        protected readonly Context Context;
        protected readonly LayoutInflater Inflater;
        protected int CurrentSection;
        protected int CurrentRow;
        /// <summary>
        /// Each listener-taking cell in CreateRow receives this listener, cast to the interface
        /// that cell needs.
        /// </summary>
        private readonly ICellClickListener _cellClickListener;

        public BaseRecyclerViewAdapter(Context context, TViewModel viewModel, ICellClickListener cellClickListener)
        {
            Context = context;
            Inflater = LayoutInflater.From(context);
            ViewModel = viewModel;
            _cellClickListener = cellClickListener;
        }

        /// <summary>
        /// CurrentSection and CurrentRow are set from the position before binding, so the bind
        /// methods read the bound position's own section and row.
        /// </summary>
        public sealed override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Holders that do not implement IBindListCallback are left unbound.
            if (!(holder is IBindListCallback bindCallback))
            {
                return;
            }

            CurrentSection = SectionForPosition(position);
            CurrentRow = RowForPosition(position);
            // The int view type is the CellViewType value produced by GetItemViewType, so
            // ToCellViewType must reverse that cast.
            CellViewType cellViewType = ViewModel.ToCellViewType(holder.ItemViewType);
            if (ViewModel.IsHeader(cellViewType))
            {
                BindViewModelHeader(bindCallback, cellViewType);
            }
            else if (ViewModel.IsFooter(cellViewType))
            {
                BindViewModelFooter(bindCallback, cellViewType);
            }
            else
            {
                BindViewModelRow(bindCallback, cellViewType);
            }
        }

        protected virtual bool BindViewModelRow(IBindListCallback cell, CellViewType cellViewType)
        {
            // When the view model returns null, nothing is bound and the recycled cell keeps its
            // previous contents. The method then reports false.
            var viewData = ViewModel.GetRowItem(CurrentSection, CurrentRow);
            if (viewData == null) {
                return false;
            }

            cell.BindRow(viewData);
            return true;
        }

        /// <summary>
        /// CurrentRow is 0 for a header and 1 for a footer, as computed by RowForPosition, so the
        /// header and footer binders read those row items of the section.
        /// </summary>
        protected virtual bool BindViewModelHeader(IBindListCallback cell, CellViewType cellViewType)
        {
            var viewData = ViewModel.GetRowItem(CurrentSection, CurrentRow);
            if (viewData == null) {
                return false;
            }

            cell.BindHeader(viewData);
            return true;
        }

        protected virtual bool BindViewModelFooter(IBindListCallback cell, CellViewType cellViewType)
        {
            var viewData = ViewModel.GetRowItem(CurrentSection, CurrentRow);
            if (viewData == null) {
                return false;
            }

            cell.BindFooter(viewData);
            return true;
        }

        public sealed override int GetItemViewType(int position)
        {
            return (int) GetCellItemViewType(position).Item1;
        }

        /// <summary>
        /// Returns the view type together with the section and row, or -1 for both on a header or
        /// footer. Example with sections of 4 and 3 positions: 0 is the header of section 0, 1 and
        /// 2 are rows 0 and 1, 3 is its footer, 4 is the header of section 1, 5 is row 0 and 6 is
        /// the footer.
        /// </summary>
        public (CellViewType, int, int) GetCellItemViewType(int position)
        {
            var rowCount = 0;
            for (var section = 0; section < NumberOfSections; section++)
            {
                var nextRows = ActualRowsInSection(section);
                rowCount += nextRows;
                if (position == (rowCount - nextRows))
                {
                    return (GetHeaderViewType(section), -1, -1);
                }

                var footerRowSectionIndex = rowCount - 1;
                if (position < footerRowSectionIndex)
                {
                    // For a row position, offset counts from the section start plus one, so
                    // subtracting 2 gives the row. For position 2 in a 4-position section: 4 - (3
                    // - 2) = 3, and 3 - 2 gives row 1.
                    var offset = nextRows - (footerRowSectionIndex - position);
                    return (GetRowViewType(section, offset - 2), section, offset - 2);
                }

                if (position == footerRowSectionIndex)
                {
                    return (GetFooterViewType(section), -1, -1);
                }
            }

            // Positions past every section, or any position when there are no sections, are
            // treated as row "position" of section 0.
            return (GetRowViewType(0, position), 0, position);
        }

        protected CellViewType GetRowViewType(int section, int row)
        {
            return ViewModel.GetRowViewType(section, row);
        }

        protected CellViewType GetHeaderViewType(int section)
        {
            return ViewModel.GetHeaderViewType(section);
        }

        protected CellViewType GetFooterViewType(int section)
        {
            return ViewModel.GetFooterViewType(section);
        }

        /// <summary>
        /// View holders are created from the view type alone. Header and footer types must be
        /// handled by a subclass override, because the base versions throw.
        /// </summary>
        public sealed override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            BaseCell cell;
            var cellViewType = ViewModel.ToCellViewType(viewType);
            if (ViewModel.IsHeader(cellViewType)) {
                cell = CreateHeader(cellViewType, parent);
            } else if (ViewModel.IsFooter(cellViewType)) {
                cell = CreateFooter(cellViewType, parent);
            } else {
                cell = CreateRow(ViewModel.ToCellViewType(viewType), parent);
            }

            return cell;
        }

        protected virtual BaseCell CreateHeader(CellViewType cellViewType, ViewGroup parent)
        {
            throw new NotImplementedException("Create Header");
        }

        protected virtual BaseCell CreateFooter(CellViewType cellViewType, ViewGroup parent)
        {
            throw new NotImplementedException("Create Footer");
        }

        /// <summary>
        /// The listener is cast to the specific interface each cell needs, so the listener passed
        /// in must implement that interface for every such type the view model produces. A non-null
        /// listener that does not throws InvalidCastException. Any type not listed throws
        /// NotImplementedException.
        /// </summary>
        protected virtual BaseCell CreateRow(CellViewType cellViewType, ViewGroup parent)
        {
            switch (cellViewType)
            {
                case CellViewType.ProcessingWithDescription:
                    return new ProgressCell(Context, parent, Inflater);
                case CellViewType.PensioenbedragFooter:
                    return new PensioenbedragFooterCell(Context, parent, Inflater, (IPensioenbedragFooterListener)_cellClickListener);
                case CellViewType.PensioenbedragInfo:
                    return new PensioenbedragInfoCell(Context, parent, Inflater, (IPensioenbedragInfoCellClickListener)_cellClickListener);
                case CellViewType.PensioenbedragPie:
                    return new PensioenbedragPieCell(Context, parent, Inflater);
                case CellViewType.TitleDescription:
                    return new TitleDescriptionCell(Context, parent, Inflater, _cellClickListener);
                case CellViewType.UwPensioenfondsenInfo:
                    return new UwPensioenfondsenInfoCell(Context, parent, Inflater, _cellClickListener);
                case CellViewType.BulletPoint:
                    return new BulletPointCell(Context, parent, Inflater, _cellClickListener);
                case CellViewType.Text:
                    return new TextCell(Context, parent, Inflater);
                case CellViewType.ListTitle:
                    return new ListTitleCell(Context, parent, Inflater);
                case CellViewType.ContactsScreenDesc:
                    return new ContactsScreenDescCell(Context, parent, Inflater);
                case CellViewType.BottomSpacer:
                    return new BottomSpacerCell(Context, parent, Inflater);
                case CellViewType.BadGoodEconomy:
                    return new BadGoodEconomyCell(Context, parent, Inflater);
                case CellViewType.ContactsScreenHeaderCollapsed:
                    return new ContactsScreenCollapsedCell(Context, parent, Inflater, _cellClickListener);
                case CellViewType.ProviderAddressDetail:
                    return new ProviderAddressDetailCell(Context, parent, Inflater, null);
                case CellViewType.ProviderFooter:
                    return new ProviderFooterCell(Context, parent, Inflater, null);
                case CellViewType.ProviderWebsiteLink:
                    return new ProviderLinkCell(Context, parent, Inflater, (ILinkListener)_cellClickListener);
                case CellViewType.ProviderEmailCall:
                    return new ProviderLinkEmailCallCell(Context, parent, Inflater, (IEmailOrCallCellListener)_cellClickListener);
                case CellViewType.ProviderRelatieNumber:
                    return new ProviderRelatieNumberCell(Context, parent, Inflater, null);
                case CellViewType.ProviderWebsiteButton:
                    return new ProviderWebsiteButtonCell(Context, parent, Inflater, (IWebButtonCellListener)_cellClickListener);
                case CellViewType.ContactsScreenHeaderExpanded:
                    return new ContactsScreenExpandedCell(Context, parent, Inflater, _cellClickListener);
                case CellViewType.ExpandCollapse:
                    return new ExpandCollapseCell(Context, parent, Inflater, _cellClickListener);
                case CellViewType.Button:
                    return new ButtonCell(Context, parent, Inflater, (IButtonCellListener)_cellClickListener);
                case CellViewType.ChecklistCellView:
                    return new CheckListCell(Context, parent, Inflater, _cellClickListener);
                case CellViewType.Margin:
                    return new MarginCell(Context, parent, Inflater);
                case CellViewType.PensionFundTooling:
                    return new PensionFundToolingCell(Context, parent, Inflater, (IWebButtonCellListener)_cellClickListener);
                default:
                    throw new NotImplementedException($"Create row for type {cellViewType}");
            }
        }

        /// <summary>
        /// A negative section count from the view model is treated as 0.
        /// </summary>
        protected int NumberOfSections => ViewModel.Sections >= 0 ? ViewModel.Sections : 0;

        /// <summary>
        /// Sums RowsInSection + 2 for every section. For example, sections of 2 and 1 rows give 4 +
        /// 3 = 7.
        /// </summary>
        public override int ItemCount
        {
            get
            {
                if (NumberOfSections > 0)
                {
                    var rowCount = 0;
                    for (var i = 0; i < NumberOfSections; i++)
                    {
                        rowCount += ActualRowsInSection(i);
                    }

                    return rowCount;
                }
                return ViewModel.ItemCount;
            }
        }

        /// <summary>
        /// The 2 extra positions are the section's header and footer. useVisibleRows has no effect
        /// on the result.
        /// </summary>
        public int ActualRowsInSection(int section, bool useVisibleRows = true)
        {
            return ViewModel.RowsInSection(section) + 2;
        }

        public (int, int) SectionRowForPosition(int position)
        {
            return (SectionForPosition(position), RowForPosition(position));
        }

        /// <summary>
        /// Finds the first section whose running total passes the position. For example, position 5
        /// with totals 4 and 7 gives section 1. Positions beyond the end give 0.
        /// </summary>
        public int SectionForPosition(int position)
        {
            var rowCount = 0;
            for (var i = 0; i < NumberOfSections; i++)
            {
                rowCount += ActualRowsInSection(i);
                if (position < rowCount)
                {
                    return i;
                }
            }

            return 0;
        }

        /// <summary>
        /// This is the inverse of the position mapping. Row -1 gives the header position. For
        /// example, (1, -1) gives 4, (1, 0) gives 4 + 0 + 1 = 5, and (0, 0) gives 1. With a
        /// negative section, or with no sections, the row is returned unchanged.
        /// </summary>
        public int PositionFor(int section, int row = -1)
        {
            var rowCount = 0;
            if (section < 0 || NumberOfSections <= 0) 
                return row;
            if (row >= 0 && section == 0)
            {
                row += 1;
            }
            for (var i = 0; i <= section; i++)
            {
                if (i == section)
                {
                    rowCount += row < 0 ? 0 : row;
                    if (section > 0 && row >= 0)
                    {
                        rowCount += 1;
                    }
                }
                else
                {
                    rowCount += ActualRowsInSection(i);
                }
            }

            return rowCount;
        }

        /// <summary>
        /// Returns 0 for a header and 1 for a footer. For a row, it returns the position minus the
        /// section start, minus the header. For example, position 5 in a section starting at 4
        /// gives 0. Positions beyond every section come back unchanged.
        /// </summary>
        public int RowForPosition(int position)
        {
            var rowCount = 0;
            for (var i = 0; i < NumberOfSections; i++)
            {
                rowCount += ActualRowsInSection(i);
                if (position == (rowCount - ActualRowsInSection(i)))
                {
                    return 0;
                }

                var footerRowSectionIndex = rowCount - 1;
                if (position < footerRowSectionIndex)
                {
                    return position - (rowCount - ActualRowsInSection(i)) - 1;
                }
                if (position == footerRowSectionIndex)
                {
                    return footerRowSectionIndex - position + 1;
                }
            }

            return position;
        }
    }
}
