/*
 * Runs a callback once after a delay through Device.StartTimer. Stop cancels any pending run by
 * swapping in a fresh token source, so Start works again after Stop.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using Obvevan.Interfaces;
using Xamarin.Forms;

namespace Obvevan.Services
{
    public class StoppableTimer
    {
        private readonly TimeSpan timespan;
        private readonly Action callback;

        private CancellationTokenSource cancellation;
        public StoppableTimer(TimeSpan timespan, Action callback)
        {
            this.timespan = timespan;
            this.callback = callback;
            this.cancellation = new CancellationTokenSource();
        }

        public void Start()
        {
            // Captures the current source so a later Stop still cancels this run even though the
            // field gets replaced.
            var cts = cancellation;

            Device.StartTimer(timespan, () =>
            {
                if (cts.IsCancellationRequested)
                    return false;

                callback.Invoke();

                // Returning false stops the platform timer, so each Start fires the callback at
                // most once.
                return false;
            });
        }
        public void Stop()
        {
            // Swaps the field before cancelling, so runs started after Stop use the new,
            // uncancelled source.
            Interlocked.Exchange(ref this.cancellation, new CancellationTokenSource()).Cancel();
        }

        public void Dispose(){}
    }
}
