// Stand-in for Android.App (Activity, Application, Service, Dialog, notifications, the manifest
// attributes) and Android.OS (Bundle, Build, Environment): a plain stand-in of the device. The
// stand-in device (Device.cs) runs the activity lifecycle on a back stack and reads the attributes
// in place of a manifest.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool Exported { get; set; }
        public bool NoHistory { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class ApplicationAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Exported { get; set; }
        public bool Enabled { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed partial class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public int Priority { get; set; }
    }

    public partial class Application : ContextWrapper
    {
        public Application() { }

        protected Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The app's context on the device.</summary>
        public static Context Context => Device.Application;

        public override Context ApplicationContext => this;

        public virtual void OnCreate() { }

        internal readonly List<IActivityLifecycleCallbacks> LifecycleCallbacks = new List<IActivityLifecycleCallbacks>();

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => LifecycleCallbacks.Add(callback);

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => LifecycleCallbacks.Remove(callback);

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);

            void OnActivityStarted(Activity activity);

            void OnActivityResumed(Activity activity);

            void OnActivityPaused(Activity activity);

            void OnActivityStopped(Activity activity);

            void OnActivitySaveInstanceState(Activity activity, Bundle outState);

            void OnActivityDestroyed(Activity activity);
        }
    }

    /// <summary>An activity; Device runs its lifecycle on the back stack.</summary>
    public partial class Activity : ContextThemeWrapper
    {
        internal ContentFrame Content;
        internal Window WindowInstance;
        internal ActivityState State;
        internal Activity ResultTo;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal bool Created;

        public Intent Intent { get; set; }

        public Window Window => WindowInstance ?? (WindowInstance = new Window(this));

        public IWindowManager WindowManager => Device.WindowManager;

        public Application Application => Device.Application;

        public bool IsFinishing { get; internal set; }

        public string Title { get; set; }

        public ComponentName ComponentName => new ComponentName(this, GetType());

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        /// <summary>
        /// Always null here; Android returns the view in the window that has focus, if any.
        /// </summary>
        public virtual View CurrentFocus => null;

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }

        protected internal virtual void OnPostCreate(Bundle savedInstanceState) { }

        protected internal virtual void OnStart() { }

        protected internal virtual void OnRestart() { }

        protected internal virtual void OnResume() { }

        protected internal virtual void OnPostResume() { }

        protected internal virtual void OnPause() { }

        protected internal virtual void OnStop() { }

        protected internal virtual void OnDestroy() { }

        protected internal virtual void OnNewIntent(Intent intent) { }

        protected internal virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public virtual void OnBackPressed() => Finish();

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void Finish() => Device.Finish(this);

        /// <summary>Finishes this activity and every one below it in the task.</summary>
        public void FinishAffinity()
        {
            foreach (var activity in Device.Activities.Reverse())
            {
                activity.Finish();
            }
        }

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void SetContentView(int layoutResID) => ContentView().SetLayout(layoutResID);

        public virtual void SetContentView(View view) => ContentView().SetView(view);

        internal ContentFrame ContentView() => Content ?? (Content = new ContentFrame(this));

        public View FindViewById(int id) => ContentView().FindViewById(id);

        public T FindViewById<T>(int id) where T : View => ContentView().FindViewById<T>(id);

        public void RunOnUiThread(Action action)
        {
            if (Device.Loop.IsMainThread)
            {
                action();
            }
            else
            {
                Device.Loop.Post(action);
            }
        }

        public void StartActivityForResult(Intent intent, int requestCode) => Device.StartActivity(this, intent, requestCode);

        public void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);

        public void RequestPermissions(string[] permissions, int requestCode) => Device.RequestPermissions(this, permissions, requestCode);

        public override string ToString() => GetType().Name;
    }

    public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }

    [Flags]
    public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

    /// <summary>A service; Device creates it once and hands it each start intent.</summary>
    public abstract partial class Service : ContextWrapper
    {
        protected Service() { }

        protected Service(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnCreate() { }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public virtual IBinder OnBind(Intent intent) => null;

        public virtual void OnDestroy() { }
    }

    /// <summary>A dialog shown over its activity; the device screen lists the open ones.</summary>
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        bool _created;
        IDialogInterfaceOnShowListener _onShow;
        IDialogInterfaceOnDismissListener _onDismiss;
        IDialogInterfaceOnCancelListener _onCancel;
        internal ContentFrame Content;
        Window _window;

        public Dialog(Context context) { Context = context; }

        /// <summary>
        /// The theme resource is ignored here, while Android's Dialog applies it to the dialog's
        /// window.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }

        protected Dialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }

        /// <summary>The activity the dialog is shown over.</summary>
        public Activity OwnerActivity => Context as Activity ?? (Context as ContextWrapper)?.BaseContext as Activity;

        public Window Window => _window ?? (_window = new Window(this));

        public bool IsShowing { get; private set; }

        internal bool CancelableFlag = true;

        public string Title { get; set; }

        /// <summary>What the device screen names this dialog by (the fragment that shows it, if any).</summary>
        public object Owner { get; set; }

        public void SetTitle(string title) => Title = title;

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }

        protected internal virtual void OnStart() { }

        protected internal virtual void OnStop() { }

        public virtual void OnBackPressed()
        {
            if (CancelableFlag)
            {
                Cancel();
            }
        }

        internal ContentFrame ContentView() => Content ?? (Content = new ContentFrame(Context));

        public virtual void SetContentView(View view) => ContentView().SetView(view);

        public virtual void SetContentView(int layoutResID) => ContentView().SetLayout(layoutResID);

        public View FindViewById(int id) => ContentView().FindViewById(id);

        public T FindViewById<T>(int id) where T : View => ContentView().FindViewById<T>(id);

        public virtual void SetCancelable(bool flag) => CancelableFlag = flag;

        public void SetOnShowListener(IDialogInterfaceOnShowListener listener) => _onShow = listener;

        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => _onDismiss = listener;

        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => _onCancel = listener;

        public virtual void Show()
        {
            if (IsShowing)
            {
                return;
            }
            if (!_created)
            {
                _created = true;
                OnCreate(null);
            }
            IsShowing = true;
            Device.AddDialog(this);
            OnStart();
            Device.Loop.Post(() => _onShow?.OnShow(this));
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
            {
                return;
            }
            IsShowing = false;
            Device.RemoveDialog(this);
            OnStop();
            Device.Loop.Post(() => _onDismiss?.OnDismiss(this));
        }

        /// <summary>
        /// Dismiss posts the dismiss listener before this posts the cancel listener, so here
        /// OnDismiss runs before OnCancel; Android's Dialog sends the cancel message before
        /// dismissing, so there OnCancel comes first.
        /// </summary>
        public virtual void Cancel()
        {
            var listener = _onCancel;
            Dismiss();
            Device.Loop.Post(() => listener?.OnCancel(this));
        }
    }

    public enum NotificationImportance { Unspecified = -1000, None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

    public partial class NotificationChannel : Java.Lang.Object
    {
        /// <summary>
        /// The importance is dropped, unlike Android's NotificationChannel, which keeps it and
        /// reports it through its Importance property.
        /// </summary>
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }

        public string Description { get; set; }
    }

    /// <summary>A posted notification: the device screen lists it, and tapping its title fires its intent.</summary>
    public partial class Notification : Java.Lang.Object
    {
        public string ChannelId { get; set; }

        public string ContentTitle { get; set; }

        public string ContentText { get; set; }

        public PendingIntent ContentIntent { get; set; }

        public bool AutoCancel { get; set; }

        public partial class Builder : Java.Lang.Object
        {
            readonly Notification _notification = new Notification();

            public Builder(Context context) { }

            public Builder(Context context, string channelId) { _notification.ChannelId = channelId; }

            public Builder SetContentTitle(string title) { _notification.ContentTitle = title; return this; }

            public Builder SetContentText(string text) { _notification.ContentText = text; return this; }

            public Builder SetContentIntent(PendingIntent intent) { _notification.ContentIntent = intent; return this; }

            public Builder SetAutoCancel(bool autoCancel) { _notification.AutoCancel = autoCancel; return this; }

            public Notification Build() => _notification;
        }
    }

    public partial class NotificationManager : Java.Lang.Object
    {
        /// <summary>
        /// Registers nothing here; on Android this creates the channel that notifications name by
        /// ChannelId.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) { }

        public void Notify(int id, Notification notification) => Device.Notify(id, notification);

        public void Cancel(int id) => Device.CancelNotification(id);
    }

    [Flags]
    public enum PendingIntentFlags { OneShot = 1073741824, NoCreate = 536870912, CancelCurrent = 268435456, UpdateCurrent = 134217728, Immutable = 67108864 }

    public partial class PendingIntent : Java.Lang.Object
    {
        internal Context Context;
        internal Intent Intent;

        /// <summary>
        /// The request code and flags are ignored, so each call gives a new PendingIntent; on
        /// Android they pick out, reuse or update a matching one.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent { Context = context, Intent = intent };

        public void Send() => Context.StartActivity(Intent);
    }
}

namespace Android.OS
{
    public interface IBinder { }

    /// <summary>A key/value bundle of extras and saved state.</summary>
    public partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Bundle() { }

        public Bundle(Bundle other) { PutAll(other); }

        public int Size() => _values.Count;

        public ICollection<string> KeySet() => _values.Keys.ToList();

        public bool ContainsKey(string key) => _values.ContainsKey(key);

        public object Get(string key) => _values.TryGetValue(key, out var value) ? value : null;

        internal void Put(string key, object value) => _values[key] = value;

        public void PutAll(Bundle other)
        {
            foreach (var pair in other._values)
            {
                _values[pair.Key] = pair.Value;
            }
        }

        public void Remove(string key) => _values.Remove(key);

        public void Clear() => _values.Clear();

        public void PutString(string key, string value) => Put(key, value);

        public void PutInt(string key, int value) => Put(key, value);

        public void PutBoolean(string key, bool value) => Put(key, value);

        /// <summary>
        /// Any stored value is turned into text, so after PutInt(key, 5) this gives "5"; Android's
        /// Bundle gives null when the stored value is not a String.
        /// </summary>
        public string GetString(string key) => Get(key)?.ToString();

        public string GetString(string key, string defaultValue) => GetString(key) ?? defaultValue;

        public int GetInt(string key) => GetInt(key, 0);

        public int GetInt(string key, int defaultValue) => Get(key) is int value ? value : defaultValue;

        public bool GetBoolean(string key) => GetBoolean(key, false);

        public bool GetBoolean(string key, bool defaultValue) => Get(key) is bool value ? value : defaultValue;
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28, Q = 29, R = 30,
        S = 31, Tiramisu = 33,
    }

    public static partial class Build
    {
        public static partial class VERSION
        {
            /// <summary>
            /// Fixed values, API level 30 and release "11", where Android reports the running
            /// device's; MainActivity stores Release as the phone's OS.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.R;

            public static string Release => "11";
        }
    }

    public static partial class Environment
    {
        public static Java.IO.File ExternalStorageDirectory => Android.StandIn.Device.Dir("sdcard");

        /// <summary>
        /// Always true here; Android asks the device whether its primary external storage is
        /// emulated.
        /// </summary>
        public static bool IsExternalStorageEmulated => true;

    }
}

namespace Android
{
    public static partial class Manifest
    {
        public static partial class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string Internet = "android.permission.INTERNET";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
        }
    }
}
