// Stand-in for receiving an SMS on Android: BroadcastReceiver and its manifest attribute,
// Android.Provider.Telephony.Sms.Intents and Android.Telephony.SmsMessage. A plain stand-in of the
// device: Device.ReceiveSms delivers a message as the SMS-received broadcast to the app's receivers
// whose intent filter takes it (their attributes stand in for the manifest).
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.StandIn;

namespace Android.Content
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
}

namespace Android.Telephony
{
    public sealed partial class SmsMessage : Java.Lang.Object
    {
        public string OriginatingAddress { get; internal set; }

        public string MessageBody { get; internal set; }
    }
}

namespace Android.Provider
{
    public static partial class Telephony
    {
        public static partial class Sms
        {
            public static partial class Intents
            {
                public const string SmsReceivedAction = "android.provider.Telephony.SMS_RECEIVED";

                public static Android.Telephony.SmsMessage[] GetMessagesFromIntent(Intent intent) => new[]
                {
                    new Android.Telephony.SmsMessage { OriginatingAddress = intent.GetStringExtra(Device.SmsSender), MessageBody = intent.GetStringExtra(Device.SmsBody) },
                };
            }
        }
    }
}

namespace Android.StandIn
{
    public static partial class Device
    {
        internal const string SmsSender = "standin.sms.sender";
        internal const string SmsBody = "standin.sms.body";

        /// <summary>An SMS arrives: the SMS-received broadcast goes to the app's receivers for it; tells how many took it.</summary>
        public static int ReceiveSms(string sender, string text)
        {
            var intent = new Intent(Android.Provider.Telephony.Sms.Intents.SmsReceivedAction).PutExtra(SmsSender, sender).PutExtra(SmsBody, text);
            var receivers = AppTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions?.Contains(intent.Action) == true)).ToList();
            foreach (var type in receivers)
            {
                Loop.Post(() => ((BroadcastReceiver)Create(type)).OnReceive(Application, intent));
            }
            RunUntilIdle();
            return receivers.Count;
        }
    }
}
