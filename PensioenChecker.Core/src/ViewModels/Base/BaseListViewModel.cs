/*
 * Provides a list view model that loads its rows during initialization and serves them to list
 * views by section and row. Initialize calls RetrieveItemsInternal, which sets the first-load
 * flag, awaits the overridable RetrieveItems, and passes the result to ItemsRetrieved.
 * ItemsRetrieved runs on the main thread and either replaces Items or appends to it, depending on
 * which loading flag is set. The flags and Items raise change notifications so bound views
 * refresh, and row lookups map each item to a cell view type.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;
using System.Threading.Tasks;
using PensioenChecker.Core.Common;
using System;
using PensioenChecker.Core.Resources;
using MvvmCross;
using MvvmCross.Base;

namespace PensioenChecker.Core.ViewModels.Base
{
    public abstract class BaseListViewModel : BaseViewModel, IListViewModel
    {
        private List<IResource> _items;
        /// <summary>
        /// These flags are set before the retrieval await and cleared inside a main-thread
        /// dispatch, so they can be written and read on different threads.
        /// </summary>
        private volatile bool _isLoadingFirst;
        private volatile bool _isLoadingMore;
        private ListUpdate _onListUpdate;

        public abstract CellViewType GetRowViewType(int section, int row);

        /// <summary>
        /// Ignores section and returns the whole item count, so a flat list reports every item for
        /// whichever section is asked.
        /// </summary>
        public int RowsInSection(int section)
        {
            return ItemCount;
        }

        /// <summary>
        /// Any failure, such as Items being null or row outside 0..Count-1, yields null instead of
        /// throwing; with 3 items, row 3 returns null.
        /// </summary>
        public virtual IResource GetRowItem(int section, int row)
        {
            try
            {
                return Items[row];
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<IResource> Items
        {
            get => _items;
            private set
            {
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        /// <summary>
        /// With ItemIsSection false, which is the default, this is -1 whatever the count; when it
        /// is true each item is its own section, so 4 items give 4.
        /// </summary>
        public int Sections => ItemIsSection ? ItemCount : -1;

        public int ItemCount => Items?.Count ?? 0;

        public virtual bool ItemIsSection => false;

        public bool IsLoadingFirst
        {
            get => _isLoadingFirst;
            protected set
            {
                _isLoadingFirst = value;
                RaisePropertyChanged(() => IsLoadingFirst);
                RaisePropertyChanged(() => IsLoading);
            }
        }

        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            protected set
            {
                _isLoadingMore = value;
                RaisePropertyChanged(() => IsLoadingMore);
                RaisePropertyChanged(() => IsLoading);
            }
        }

        public bool IsLoading => IsLoadingFirst || IsLoadingMore;

        public ListUpdate OnListUpdate
        {
            get => _onListUpdate;
            protected set
            {
                _onListUpdate = value;
                RaisePropertyChanged(() => OnListUpdate);
            }
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            await RetrieveItemsInternal();
        }

        private async Task RetrieveItemsInternal()
        {
            if (IsLoading)
                return;

            // Must be set before the await, because ItemsRetrieved checks this flag to choose
            // replacing over appending.
            IsLoadingFirst = true;

            List<IResource> resources = await RetrieveItems();

            await ItemsRetrieved(resources);
        }

        protected virtual Task<List<IResource>> RetrieveItems()
        {
            return Task.FromResult(new List<IResource>());
        }

        protected virtual async Task ItemsRetrieved(List<IResource> resources)
        {
            if (resources == null)
                resources = new List<IResource>();

            await Mvx.IoCProvider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(() =>
            {
                // If neither flag is set, the retrieved list is dropped and Items stays unchanged.
                if (IsLoadingFirst)
                {
                    IsLoadingFirst = false;
                    Items = resources;
                }
                else if (IsLoadingMore)
                {
                    IsLoadingMore = false;

                    if (resources.Count > 0)
                        Items.AddRange(resources);

                    // AddRange changes the existing list without going through the Items setter,
                    // so the notification is raised here explicitly.
                    RaisePropertyChanged(() => Items);
                }
            }, true);
        }

        protected virtual async Task ItemsRetrievedChecklist(List<IResource> resources)
        {
            if (resources == null)
                resources = new List<IResource>();

            await Mvx.IoCProvider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(() =>
            {
                Items = resources;
            }, true);
        }

        protected virtual async Task ItemsRetrievedTableCell(List<IResource> resources)
        {
            if (resources == null)
                resources = new List<IResource>();

            await Mvx.IoCProvider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(() =>
            {
                Items = resources;

            }, true);
        }

        public virtual bool IsHeader(CellViewType viewType) => false;

        public virtual bool IsFooter(CellViewType viewType) => false;

        public CellViewType ToCellViewType(int viewType)
        {
            // Converts an integer from the view layer back to the enum; any value outside the
            // defined members becomes None rather than an unnamed enum value.
            if (Enum.IsDefined(typeof(CellViewType), viewType))
                return (CellViewType)viewType;
            return CellViewType.None;
        }
    }
}
