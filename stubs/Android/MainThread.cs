// Stand-in for Android's main thread (Looper, Handler): a plain stand-in of the device. One queue of
// callbacks with due times runs on whichever thread drives the device (Device.Run...), under a
// SynchronizationContext, so Handler.Post, RunOnUiThread and awaits on the main thread land on it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.StandIn
{
    /// <summary>The device's main thread: a queue of due callbacks and a SynchronizationContext.</summary>
    public sealed partial class MainLoop : SynchronizationContext
    {
        readonly object _gate = new object();
        readonly List<(long due, long seq, Action action)> _queue = new List<(long, long, Action)>();
        readonly Stopwatch _clock = Stopwatch.StartNew();
        long _seq;
        int _ownerThread = -1;

        public long Now => _clock.ElapsedMilliseconds;

        public bool IsMainThread => Thread.CurrentThread.ManagedThreadId == _ownerThread;

        public void Post(Action action, long delayMillis = 0)
        {
            lock (_gate)
            {
                _queue.Add((Now + Math.Max(0, delayMillis), _seq++, action));
                Monitor.PulseAll(_gate);
            }
        }

        public void Clear()
        {
            lock (_gate)
            {
                _queue.Clear();
            }
        }

        /// <summary>
        /// Posts land on this main-thread queue, not on the thread pool as with the base
        /// SynchronizationContext.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) => Post(() => d(state));

        /// <summary>
        /// The base class runs the callback on the caller, but here other threads wait until the
        /// main loop has run it.
        /// </summary>
        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsMainThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }

        /// <summary>
        /// This gives back the same instance rather than a new context as the base class does, so
        /// copies share the queue.
        /// </summary>
        public override SynchronizationContext CreateCopy() => this;

        /// <summary>Runs an action now on the calling thread as the main thread.</summary>
        public void Invoke(Action action)
        {
            RunAsMain(() => Execute(action));
        }

        /// <summary>Runs due callbacks for the given time.</summary>
        public void RunFor(TimeSpan time)
        {
            RunAsMain(() =>
            {
                var end = Now + (long)time.TotalMilliseconds;
                while (true)
                {
                    var next = TakeDue(end);
                    if (next == null)
                    {
                        return;
                    }
                    Execute(next);
                }
            });
        }

        /// <summary>
        /// Runs until nothing is due, nothing was posted for a short while and no timer falls due soon,
        /// or until the limit.
        /// </summary>
        public void RunUntilIdle(TimeSpan limit, int quietMillis = 300, int timerHorizonMillis = 1500)
        {
            RunAsMain(() =>
            {
                var end = Now + (long)limit.TotalMilliseconds;
                while (Now < end)
                {
                    Action next;
                    lock (_gate)
                    {
                        var soonest = Soonest();
                        if (soonest == null || soonest.Value.due > Now + timerHorizonMillis)
                        {
                            Monitor.Wait(_gate, quietMillis);
                            soonest = Soonest();
                            if (soonest == null || soonest.Value.due > Now + timerHorizonMillis)
                            {
                                return;
                            }
                        }
                    }
                    next = TakeDue(end);
                    if (next != null)
                    {
                        Execute(next);
                    }
                }
            });
        }

        (long due, long seq, Action action)? Soonest()
        {
            if (_queue.Count == 0)
            {
                return null;
            }
            var best = _queue[0];
            foreach (var item in _queue)
            {
                if (item.due < best.due || (item.due == best.due && item.seq < best.seq))
                {
                    best = item;
                }
            }
            return best;
        }

        Action TakeDue(long end)
        {
            lock (_gate)
            {
                while (true)
                {
                    var now = Now;
                    if (now >= end)
                    {
                        return null;
                    }
                    var soonest = Soonest();
                    if (soonest != null && soonest.Value.due <= now)
                    {
                        _queue.Remove(soonest.Value);
                        return soonest.Value.action;
                    }
                    var wait = soonest == null ? end - now : Math.Min(end, soonest.Value.due) - now;
                    Monitor.Wait(_gate, (int)Math.Max(1, wait));
                }
            }
        }

        void RunAsMain(Action body)
        {
            var previous = Current;
            var previousOwner = _ownerThread;
            _ownerThread = Thread.CurrentThread.ManagedThreadId;
            SetSynchronizationContext(this);
            try
            {
                body();
            }
            finally
            {
                SetSynchronizationContext(previous);
                _ownerThread = previousOwner;
            }
        }

        static void Execute(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Device.ReportCrash(e);
            }
        }
    }
}

namespace Android.OS
{
    public partial class Looper : Java.Lang.Object
    {
        static readonly Looper Main = new Looper();

        public static Looper MainLooper => Main;

        /// <summary>
        /// Only the main looper exists here, so other threads get null even where Android would
        /// give them their own prepared looper.
        /// </summary>
        public static Looper MyLooper() => Android.StandIn.Device.Loop.IsMainThread ? Main : null;
    }

    /// <summary>Posts callbacks to the device's main-thread queue.</summary>
    public partial class Handler : Java.Lang.Object
    {
        /// <summary>
        /// The looper is ignored here and posts always go to the main queue, while Android posts to
        /// the given looper's queue.
        /// </summary>
        public Handler(Looper looper) { }

        public bool Post(Action action)
        {
            Android.StandIn.Device.Loop.Post(action);
            return true;
        }
    }
}
