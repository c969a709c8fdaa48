/*
 * Runs a callback once after a fixed time span unless stopped first. Start schedules a
 * Xamarin.Forms timer tied to the current cancellation source, and Stop swaps in a fresh source
 * while cancelling the old one, so a pending tick is skipped but a later Start works again.
 */
using System;
using System.Threading;
using Xamarin.Forms;

namespace PensioenChecker.Core.Service
{
    public class AppTimer
    {
        private readonly TimeSpan timespan;
        private readonly Action callback;
        private CancellationTokenSource cancellation;

        public AppTimer(TimeSpan timespan, Action callback)
        {
            this.timespan = timespan;
            this.callback = callback;
            this.cancellation = new CancellationTokenSource();
        }

        public void Start()
        {
            CancellationTokenSource cts = this.cancellation; // safe copy
            Device.StartTimer(timespan, () => {
                if (cts.IsCancellationRequested) return false;
                this.callback.Invoke();
                return false; // or true for periodic behavior
            });
        }

        public void Stop()
        {
            // The exchange returns the old source to cancel and leaves a new uncancelled one for
            // the next Start.
            Interlocked.Exchange(ref this.cancellation, new CancellationTokenSource()).Cancel();
        }
    }

}
