/*
 * Turns a BaseActivity into a list screen bound to an IListViewModel. CustomizeUi finds
 * recycler_view in the activity's layout, gives it a linear layout manager and the adapter from
 * GetEntityAdapter. SubscribeListeners adds handlers for Items and OnListUpdate to the base
 * subscriptions. Clicks arrive as flat adapter positions and are turned into section/row pairs for
 * subclasses.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.Views;
using Obvevan.Droid.Pensioen.Views.Cells;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Base
{
	public abstract partial class BaseListActivity<TViewModel> : BaseActivity<TViewModel>,
		ICellClickListener 
		
		where TViewModel : class, IListViewModel
	{
		protected RecyclerView RecyclerView;
		protected RecyclerView.LayoutManager LayoutManager;
		protected BaseRecyclerViewAdapter<TViewModel> RecyclerAdapter;
        
		protected virtual
			int LayoutDirection { get; } = LinearLayoutManager.Vertical;
		
		/// <summary>
		/// The activity serves as the adapter's context and as its click listener.
		/// </summary>
		protected virtual BaseRecyclerViewAdapter<TViewModel> GetEntityAdapter() => new BaseRecyclerViewAdapter<TViewModel>(this, ViewModel, this);

		protected override void CustomizeUi(Bundle savedInstanceState)
		{
			RecyclerView = FindViewById<RecyclerView>(Resource.Id.recycler_view);
			LayoutManager = new CustomLinearLayoutManager(this) {Orientation = LayoutDirection};
			RecyclerView.SetLayoutManager(LayoutManager);
			SetAdapter();
		}

		protected virtual void SetAdapter()
		{
			RecyclerAdapter = GetEntityAdapter();
			RecyclerView.SetAdapter(RecyclerAdapter);
			RecyclerAdapter?.NotifyDataSetChanged();
		}

		protected override void SubscribeListeners()
		{
			// The base subscriptions are kept before the list-specific ones are added.
			base.SubscribeListeners();
			PropertyChangedListeners.Listen(() => ViewModel.Items, OnItemsChanged);
			PropertyChangedListeners.Listen(() => ViewModel.OnListUpdate, () =>
			{
				OnNotifyRowsChanged(ViewModel.OnListUpdate);
			});
			
		}

		/// <summary>
		/// Items may be raised off the UI thread, so the full reload is posted to it.
		/// </summary>
		protected virtual void OnItemsChanged() => RunOnUiThread(() => RecyclerAdapter?.NotifyDataSetChanged());

		/// <summary>
		/// SectionRowForPosition splits the flat position into (section, row). The virtual overload
		/// does nothing by default.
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
