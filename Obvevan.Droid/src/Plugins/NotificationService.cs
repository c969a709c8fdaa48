using Android;
using Android.Support.V4.App;
using Obvevan.Interfaces;
using Obvevan.Model;
using Plugin.CurrentActivity;

namespace Obvevan.Droid.Plugins
{
    /// <summary>
    /// Asks the device for the notification permission; the Forms side goes on through the
    /// permission event either way.
    /// </summary>
    public class NotificationService : INotificationService
    {
        public void RequestionNotificationPermission()
        {
            ActivityCompat.RequestPermissions(CrossCurrentActivity.Current.Activity, new[] { Manifest.Permission.PostNotifications }, 113);
            NotificationPermissionSet();
        }

        public void NotificationPermissionSet()
        {
            DataModels.Instance.TriggerNotificationPermissionEvent++;
        }
    }
}
