/*
 * Base for list-backed dialog view models. A subclass supplies the close command and the per-row
 * button handler, and may set Params itself. Title and Subtitle raise a change notification on
 * every set, so bound views refresh.
 */
using System.Windows.Input;
using MvvmCross.Commands;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.ViewModels.MeerInfo;

namespace PensioenChecker.Core.ViewModels
{
	public abstract class BaseDialogViewModel : BaseListViewModel
	{
		private string _title;
		private string _subtitle;

		public abstract ICommand CloseCommand { get; }

		public UwMeerInfoParams Params { get; protected set; }

		public object OpenObvevanLogin
		{
			get => null;
		}
		
		public string Title
		{
			get => _title;

			set
			{
				_title = value;
				RaisePropertyChanged(() => Title);
			}
		}

		public virtual ICommand GoToContacts
		{
			get => new MvxCommand(() =>
			{
			});
		}

		public string Subtitle
		{
			get => _subtitle;

			set
			{
				_subtitle = value;
				RaisePropertyChanged(() => Subtitle);
			}
		}

		public abstract void ButtonClicked(int row);
	}
}
