using Android.App;
using Android.Content;
using Android.Support.V4.App;
using Firebase.Messaging;

namespace Obvevan.Droid
{
    /// <summary>
    /// Shows a received push message as a notification whose tap opens InitObvevanActivity with the
    /// message's title, body and id.
    /// </summary>
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class PcFirebaseService : FirebaseMessagingService
    {
        // Also the messaging topic that the app subscribes to.
        public const string CHANNEL_ID = "pensioenchecker";

        public override void OnMessageReceived(RemoteMessage message)
        {
            var intent = new Intent("OPEN_NOTIFICATION");
            intent.AddCategory(Intent.CategoryDefault);
            intent.AddFlags(ActivityFlags.NewTask);
            foreach (var key in new[] { "titleMessage", "bodyMessage", "messageId" })
            {
                if (message.Data.TryGetValue(key, out var value))
                {
                    intent.PutExtra(key, value);
                }
            }

            var notification = new NotificationCompat.Builder(this, CHANNEL_ID)
                .SetContentTitle(intent.GetStringExtra("titleMessage"))
                .SetContentText(intent.GetStringExtra("bodyMessage"))
                .SetAutoCancel(true)
                .SetContentIntent(PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot))
                .Build();
            NotificationManagerCompat.From(this).Notify(0, notification);
        }
    }
}
