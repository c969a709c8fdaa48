/*
 * Hands a view model's ListUpdate to the adapter's NotifyRowsChanged, which ignores it when there
 * is no adapter or while layout is being computed.
 */
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Base
{
	public abstract partial class BaseListActivity<TViewModel>
	{
		protected virtual void OnNotifyRowsChanged(ListUpdate notifyRows) =>
			RecyclerAdapter.NotifyRowsChanged(RecyclerView, notifyRows);
	}
}
