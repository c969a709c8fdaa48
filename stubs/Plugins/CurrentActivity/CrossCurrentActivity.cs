// Stand-in for Plugin.CurrentActivity (CrossCurrentActivity, ICurrentActivity): a working
// replacement. Init registers for the activity lifecycle of the Application, so Activity is the
// activity that was last created, started or resumed, until it is destroyed.
using System;
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
    /// <summary>
    /// The Activity property here has only a getter, so callers can set it only through Init; the
    /// plugin's ICurrentActivity also lets callers assign Activity directly.
    /// </summary>
    public interface ICurrentActivity
    {
        Activity Activity { get; }

        void Init(Activity activity, Bundle bundle);
    }

    public static partial class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> Implementation = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());

        public static ICurrentActivity Current => Implementation.Value;
    }

    partial class CurrentActivityImplementation : Java.Lang.Object, ICurrentActivity, Application.IActivityLifecycleCallbacks
    {
        WeakReference<Activity> _activity = new WeakReference<Activity>(null);
        Application _application;

        public Activity Activity
        {
            get => _activity.TryGetTarget(out var activity) ? activity : null;
            set => _activity = new WeakReference<Activity>(value);
        }

        public void Init(Application application)
        {
            if (_application == application)
            {
                return;
            }
            _application?.UnregisterActivityLifecycleCallbacks(this);
            _application = application;
            application.RegisterActivityLifecycleCallbacks(this);
        }

        public void Init(Activity activity, Bundle bundle)
        {
            Init(activity.Application);
            Activity = activity;
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => Activity = activity;

        public void OnActivityStarted(Activity activity) => Activity = activity;

        public void OnActivityResumed(Activity activity) => Activity = activity;

        public void OnActivityPaused(Activity activity) { }

        public void OnActivityStopped(Activity activity) { }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }

        public void OnActivityDestroyed(Activity activity)
        {
            if (Activity == activity)
            {
                Activity = null;
            }
        }
    }
}
