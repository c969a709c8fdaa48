// Stands in for Firebase (FirebaseApp, Iid.FirebaseInstanceId, Messaging). Plain stand-in: no
// Google service is reached. The instance id and token are made once per device and kept in its
// files dir; topics are taken and dropped; no message arrives.
using System;
using System.Collections.Generic;
using System.IO;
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
        public IDictionary<string, string> Data { get; }
    }

    public abstract class FirebaseMessagingService : Android.App.Service
    {
        public virtual void OnMessageReceived(RemoteMessage message) { }
    }
}
