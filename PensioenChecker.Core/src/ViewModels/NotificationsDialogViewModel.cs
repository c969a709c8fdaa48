/*
 * Backs the prompt asking whether to receive notifications. The left and close buttons only close
 * it. The right button closes it and then raises a change for GetNotificationsClicked, which never
 * holds a value. NotificationsGranted marks the NotificationAccess checklist item and is not
 * called by any command in this class.
 */
using System.Windows.Input;
using MvvmCross.Commands;
using PensioenChecker.Core.Service;
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels
{
    public class NotificationsDialogViewModel : BaseViewModel
    {
        
        #region Strings 
        
        public string PageTitle { get; set; } = "Wil je up to date blijven als we belangrijke updates hebben?";
        public string Text { get; set; } = "We sturen je alleen een notificatie bij belangrijke updates die je gaan helpen bij jouw pensioen.";
        public string LeftButtonTitle { get; set; } = "Nee, bedankt";
        public string RightButtonTitle { get; set; } = "Ja, graag";

        #endregion
        public object GetNotificationsClicked { get; }
        
        public ICommand LeftButtonClickCommand => new MvxCommand(() =>
        {
            MvxNavigationService.Close(this);
        });
        
        /// <summary>
        /// Closing is started before the notification is raised, and neither call is awaited.
        /// </summary>
        public ICommand RightButtonClickCommand => new MvxCommand(async() =>
        {
            MvxNavigationService.Close(this);
            RaisePropertyChanged(() => GetNotificationsClicked);
        });
        
        public ICommand CloseCommand => new MvxCommand(() =>
        {
            MvxNavigationService.Close(this);
        });

        /// <summary>
        /// Updates the shared checklist state through the static ProcessScrappedDataService rather
        /// than any state of this dialog.
        /// </summary>
        public void NotificationsGranted()
        {
            ProcessScrappedDataService.SetItemChecked(ProcessScrappedDataService.CheckListItemID.NotificationAccess);
        }
    }
}
