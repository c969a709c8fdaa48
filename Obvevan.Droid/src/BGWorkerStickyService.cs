using Android.App;
using Android.Content;
using Android.OS;

namespace Obvevan.Droid
{
    /// <summary>
    /// Keeps the app's process alive in the background; Android restarts it when it is stopped.
    /// </summary>
    [Service]
    public class BGWorkerStickyService : Service
    {
        public override IBinder OnBind(Intent intent) => null;

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            return StartCommandResult.Sticky;
        }
    }
}
