// Stands in for Firebase (FirebaseApp, Iid.FirebaseInstanceId, Messaging). Plain stand-in: no
// Google service is reached. The instance id and token are made once per device and kept in its
// files dir; topics are taken and dropped; a message sent to the device (Deliver) starts the app's
// messaging service with its data, as Firebase does, and reaches its OnMessageReceived.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;

namespace Firebase
{
    public sealed class FirebaseApp
    {
        public static FirebaseApp InitializeApp(Context context) => new FirebaseApp();
    }
}

namespace Firebase.Iid
{
    public sealed class FirebaseInstanceId
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        public string Id => Kept("firebase_iid", () => Guid.NewGuid().ToString("N").Substring(0, 22));

        public string Token => Kept("firebase_token", () => Id + ":" + Guid.NewGuid().ToString("N"));

        static string Kept(string name, Func<string> make)
        {
            var file = Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, name);
            lock (Instance)
            {
                if (!File.Exists(file))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllText(file, make());
                }
                return File.ReadAllText(file);
            }
        }
    }
}

namespace Firebase.Messaging
{
    public sealed class FirebaseMessaging
    {
        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

        public void SubscribeToTopic(string topic) { }
    }

    public class RemoteMessage
    {
        internal RemoteMessage(IDictionary<string, string> data) { Data = data; }

        public IDictionary<string, string> Data { get; }
    }

    public abstract class FirebaseMessagingService : Android.App.Service
    {
        const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";

        /// <summary>
        /// A message with its data arrives from Firebase: the app's service whose intent filter takes
        /// MESSAGING_EVENT is started with the data as extras; tells whether the app has one.
        /// </summary>
        public static bool Deliver(IDictionary<string, string> data)
        {
            var intent = new Intent(MessagingEvent);
            foreach (var pair in data)
            {
                intent.PutExtra(pair.Key, pair.Value);
            }
            return Android.App.Application.Context.StartService(intent) != null;
        }

        public override Android.App.StartCommandResult OnStartCommand(Intent intent, Android.App.StartCommandFlags flags, int startId)
        {
            if (intent?.Action == MessagingEvent)
            {
                var extras = intent.Extras;
                OnMessageReceived(new RemoteMessage(extras?.KeySet().ToDictionary(key => key, key => extras.GetString(key)) ?? new Dictionary<string, string>()));
            }
            return Android.App.StartCommandResult.NotSticky;
        }

        public virtual void OnMessageReceived(RemoteMessage message) { }
    }
}
