/*
 * Shows a single notification received as a navigation parameter. Prepare stores the
 * NotificationStruct, and Initialize copies its id, title and text into read-only properties.
 * Prepare must run before Initialize; otherwise the default struct leaves all three properties
 * null. The close command awaits the close, while Close does the same from an async void method.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels
{
    public class NotificationViewModel : BaseViewModel, IMvxViewModel<NotificationStruct>
    {
        public NotificationViewModel()
        {
        }

        /// <summary>
        /// These are set only in SetNotificationInfo and raise no change event, so they must be
        /// filled before the view reads them.
        /// </summary>
        public string MessageId { get; private set; }
        public string MessageTitle { get; private set; }
        public string MessageText { get; private set; }

        private NotificationStruct _notification;

        public void Prepare(NotificationStruct parameter)
        {
            _notification = parameter;
        }

        public override Task Initialize()
        {
            SetNotificationInfo();
            
            return base.Initialize();
        }

        /// <summary>
        /// Public, so it can be called again, but it always copies from the struct stored by
        /// Prepare.
        /// </summary>
        public void SetNotificationInfo()
        {
            MessageId = _notification.MessageId;
            MessageTitle = _notification.MessageTitle;
            MessageText = _notification.MessageText;
        }

        #region Commands
        
        
        public ICommand CloseCommand =>
            new MvxAsyncCommand(async() => { await MvxNavigationService.Close(this); });
        #endregion

        public async void Close()
        {
            await MvxNavigationService.Close(this);
        }
    }

    /// <summary>
    /// A value type, so Prepare keeps its own copy, and a default instance has all three strings
    /// null.
    /// </summary>
    public struct NotificationStruct
    {
        public string MessageId { get; set; }
        public string MessageTitle { get; set; }
        public string MessageText { get; set; }

        public NotificationStruct(string messageId, string messageTitle, string messageText)
        {
            MessageId = messageId;
            MessageTitle = messageTitle;
            MessageText = messageText;
        }
    }
}
