/*
 * Adds a recycler list to BaseFragment for IListViewModel view models. BaseFragment's OnCreateView
 * calls CustomizeUi with the freshly inflated view, and this override finds recycler_view,
 * attaches a linear layout manager and sets the adapter. SubscribeListeners keeps the base
 * TimeoutExceed handling and adds reload handling for Items and OnListUpdate. Clicks are
 * translated from adapter positions to section/row pairs.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.ViewModels;
using Obvevan.Droid.Pensioen.Views.Cells;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Base
{
	public abstract partial class BaseListFragment<TViewModel> : BaseFragment<TViewModel>,
		ICellClickListener 
		where TViewModel : class, IListViewModel
	{
		protected RecyclerView RecyclerView;
		protected RecyclerView.LayoutManager LayoutManager;
		protected BaseRecyclerViewAdapter<TViewModel> RecyclerAdapter;
        
		protected virtual
			int LayoutDirection { get; } = LinearLayoutManager.Vertical;
		
		/// <summary>
		/// The hosting Activity is the adapter's context, and this fragment receives its clicks.
		/// </summary>
		protected virtual BaseRecyclerViewAdapter<TViewModel> GetEntityAdapter() => new BaseRecyclerViewAdapter<TViewModel>(Activity,ViewModel, this);

		/// <summary>
		/// Runs during OnCreateView, before BaseFragment subscribes listeners in OnViewCreated, so
		/// the adapter already exists when change callbacks can first fire.
		/// </summary>
		protected override void CustomizeUi(View view, Bundle savedInstanceState)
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

		protected override void SubscribeListeners()
		{
			base.SubscribeListeners();
          
			// Replacing Items triggers a full reload; rows inserted, removed or changed come through
			// OnListUpdate.
			PropertyChangedListeners.Listen(() => ViewModel.Items, OnItemsChanged);
			PropertyChangedListeners.Listen(() => ViewModel.OnListUpdate, () =>
			{
				OnNotifyRowsChanged(ViewModel.OnListUpdate);
			});

		}

		/// <summary>
		/// The cast throws if the fragment's Activity is not an Android.App.Activity. The reload is
		/// posted to the UI thread because Items may change off it.
		/// </summary>
		protected virtual void OnItemsChanged() => ((Activity) Activity).RunOnUiThread(() => RecyclerAdapter?.NotifyDataSetChanged());

		/// <summary>
		/// SectionRowForPosition yields (section, row), which goes to the virtual overload, a no-op
		/// by default.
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
