/*
 * Shows a view model's list inside a bottom-sheet dialog and keeps that list in step with the view
 * model. OnCreateView inflates the layout named by LayoutId and calls CustomizeUi, which attaches
 * a linear layout manager and the adapter to the recycler_view child. OnViewCreated then wraps the
 * view model in a property-changed listener, applies the bindings and subscribes to Items and
 * OnListUpdate. Clicks arrive as flat adapter positions and are turned into section/row pairs for
 * subclasses. The listener lives from OnViewCreated until OnDetach disposes it and sets it to
 * null.
 */
using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.Design;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Obvevan.Droid.Pensioen.Views.Cells;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Base
{
	public abstract class BaseBottomSheetListDialogFragment<TViewModel> : MvxBottomSheetDialogFragment<TViewModel> ,
		ICellClickListener 
		where TViewModel : class, IListViewModel
	{
		protected RecyclerView RecyclerView;
		protected RecyclerView.LayoutManager LayoutManager;
		protected BaseRecyclerViewAdapter<TViewModel> RecyclerAdapter;
		public abstract int LayoutId { get; }

		protected BaseBottomSheetListDialogFragment() { }

		protected BaseBottomSheetListDialogFragment(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Orientation given to the layout manager in CustomizeUi; vertical unless a subclass
		/// overrides it.
		/// </summary>
		protected virtual
           int LayoutDirection { get; } = LinearLayoutManager.Vertical;
		
        protected virtual BaseRecyclerViewAdapter<TViewModel> GetEntityAdapter() => new BaseRecyclerViewAdapter<TViewModel>(Activity, ViewModel, this);

        protected MvxFluentBindingDescriptionSet<BaseBottomSheetListDialogFragment<TViewModel>, TViewModel> ViewModelBindings { get; private set; }

        /// <summary>
        /// If WindowManager or DefaultDisplay is null, GetMetrics is skipped and the fresh
        /// DisplayMetrics reports a height of 0. The cast throws if Context is not an Activity.
        /// </summary>
        protected int GetWindowHeight()
		{
			var metrics = new DisplayMetrics();
			((Android.App.Activity)Context).WindowManager?.DefaultDisplay?.GetMetrics(metrics);
			return metrics.HeightPixels;
		}
		protected MvxPropertyChangedListener PropertyChangedListeners { get; private set; }

		/// <summary>
		/// Opens the shown sheet fully expanded; the behaviour is handed back for further settings.
		/// </summary>
		protected static BottomSheetBehavior ExpandSheet(Android.Content.IDialogInterface dialog)
		{
			// The sheet container is looked up by the support design library's id on the dialog,
			// so this only finds it once the dialog's content exists.
			var bottomSheet = ((Android.App.Dialog) dialog).FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);
			var behavior = BottomSheetBehavior.From(bottomSheet);
			behavior.State = BottomSheetBehavior.StateExpanded;
			return behavior;
		}
		
        /// <summary>
        /// Sealed so that every subclass goes through CustomizeUi. The inflated view is returned
        /// without a parent because the dialog attaches it.
        /// </summary>
        public override sealed View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            
            var view = this.BindingInflate(LayoutId, null);
            CustomizeUi(view, savedInstanceState);
            return view;
        }
        
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
	        base.OnViewCreated(view, savedInstanceState);
	
	        // The cast throws if the view model does not implement INotifyPropertyChanged. This
	        // must come before SubscribeListeners, which registers on this listener.
	        PropertyChangedListeners =
		        new MvxPropertyChangedListener((System.ComponentModel.INotifyPropertyChanged) ViewModel);

	        SetBindingsInternal();
	        SubscribeListeners();
        }
		
		/// <summary>
		/// Subclass SetBindings adds to the set, and Apply runs once after it so every binding is
		/// registered together.
		/// </summary>
		private void SetBindingsInternal()
		{
			ViewModelBindings = this.CreateBindingSet<BaseBottomSheetListDialogFragment<TViewModel>, TViewModel>();
            SetBindings();
			ViewModelBindings.Apply();
		}

        protected virtual void SetBindings()
        {
        }
        
        /// <summary>
        /// Runs during OnCreateView, before OnViewCreated, so the adapter exists before any Items
        /// or OnListUpdate callback can use it.
        /// </summary>
        protected virtual void CustomizeUi(View view, Bundle savedInstanceState)
        {
            RecyclerView = view.FindViewById<RecyclerView>(Resource.Id.recycler_view);
            LayoutManager = new CustomLinearLayoutManager(Activity) {Orientation = LayoutDirection};
            RecyclerView.SetLayoutManager(LayoutManager);
            SetAdapter();
        }

        protected virtual void SetAdapter()
        {
            RecyclerAdapter = GetEntityAdapter();
            RecyclerView.SetAdapter(RecyclerAdapter);
            // A null-conditional call, because an overriding GetEntityAdapter may return null.
            RecyclerAdapter?.NotifyDataSetChanged();
        }

        protected virtual void SubscribeListeners()
        {
            PropertyChangedListeners.Listen(() => ViewModel.Items, OnItemsChanged);
            PropertyChangedListeners.Listen(() => ViewModel.OnListUpdate, () =>
            {
                OnNotifyRowsChanged(ViewModel.OnListUpdate);
            });
        }

        /// <summary>
        /// Only single-row reloads are handled here; any other update leaves the adapter untouched.
        /// </summary>
        private void OnNotifyRowsChanged(ListUpdate notifyRows)
        {
            // RecyclerView throws if the adapter is notified during a layout pass, so the update
            // is dropped rather than deferred.
            if (RecyclerView.IsComputingLayout)
            {
                return;
            }

            // A negative RowToReload means there is no row to reload. Otherwise, for example,
            // Section 1 and RowToReload 2 are mapped by PositionFor to a flat adapter position. A
            // null adapter gives -1, which skips the notify.
            if (notifyRows.RowToReload >= 0)
            {
                var position = RecyclerAdapter?.PositionFor(notifyRows.Section, notifyRows.RowToReload) ?? -1;
                if (position >= 0)
                {
                    RecyclerAdapter?.NotifyItemChanged(position);
                }
            }
        }

        public override void OnDetach()
        {
            base.OnDetach();
            // Disposing stops the Items and OnListUpdate callbacks after the fragment has left its
            // activity.
            PropertyChangedListeners.Dispose();
            PropertyChangedListeners = null;
        }

        /// <summary>
        /// Items may be raised off the UI thread, so the full reload is posted to it.
        /// </summary>
        protected virtual void OnItemsChanged()
        {
            ((Activity) Activity).RunOnUiThread(() => RecyclerAdapter?.NotifyDataSetChanged());
        }

        /// <summary>
        /// SectionRowForPosition returns a (section, row) tuple that is forwarded to the virtual
        /// overload. That overload does nothing by default.
        /// </summary>
        public void OnItemClicked(int adapterPosition)
        {
            var position = RecyclerAdapter.SectionRowForPosition(adapterPosition);
            var section = position.Item1;
            var row = position.Item2;
            OnItemClicked(section, row);
        }

        protected virtual void OnItemClicked(int section, int row)
        {
        }
    }
}
