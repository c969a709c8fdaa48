using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Provider;
using Obvevan.Constants;
using Xamarin.Forms;

namespace Obvevan.Droid.Plugins
{
    /// <summary>
    /// Hands the code of DigiD's SMS on to the DigiD page, which fills it in; other messages are
    /// left alone.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = true)]
    [IntentFilter(new[] { Telephony.Sms.Intents.SmsReceivedAction })]
    public class SmsReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            foreach (var message in Telephony.Sms.Intents.GetMessagesFromIntent(intent))
            {
                if (message.OriginatingAddress == Constant.SMSSENDER && message.MessageBody.StartsWith(Constant.OTPMESSAGEBODY))
                {
                    MessagingCenter.Send("App", "OtpReceived", Regex.Match(message.MessageBody, @"\d{6}").Value);
                }
            }
        }
    }
}
