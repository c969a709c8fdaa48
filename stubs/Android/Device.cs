// The stand-in Android device: a plain stand-in that plays Android's part for the app. It reads its
// settings from environment variables, creates the app's Application and activities (the [Activity]
// and [Application] attributes stand in for the manifest), runs their lifecycle on a back stack and
// the main thread, keeps dialogs and notifications, tells of toasts and intents to other apps, and
// renders the screen as text. Tests and stubs/AndroidHost drive it through this class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.StandIn
{
    public enum ActivityState { Destroyed = -1, None = 0, Created = 1, Started = 2, Resumed = 3 }

    /// <summary>Content an activity draws itself (a Forms page): rendered, tapped and typed into by the device.</summary>
    public interface IScreenContent
    {
        void Render(StringBuilder screen, string indent);

        bool Tap(string target);

        bool Type(string target, string text);
    }

    public static partial class Device
    {
        static readonly List<Activity> Stack = new List<Activity>();
        static readonly List<Dialog> OpenDialogs = new List<Dialog>();
        static readonly Dictionary<Type, Service> Services = new Dictionary<Type, Service>();
        static readonly Dictionary<int, Notification> Posted = new Dictionary<int, Notification>();
        static readonly Dictionary<string, Dictionary<int, string>> Names = new Dictionary<string, Dictionary<int, string>>();
        static readonly List<string> Unseen = new List<string>();
        static Java.Lang.Object _connectivity, _notifications;
        static int _startId;

        public static MainLoop Loop { get; } = new MainLoop();

        /// <summary>The device folder: files dir, preferences, external storage, logcat.txt.</summary>
        public static string Folder { get; private set; }

        /// <summary>Host names the app uses, mapped to base addresses on this machine.</summary>
        public static Dictionary<string, string> HostMap { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static bool NetworkOn { get; set; } = true;

        /// <summary>The image file the camera sees.</summary>
        public static string CameraImage { get; set; }

        public static string Locale { get; set; } = "nl-NL";

        public static Assembly AppAssembly { get; private set; }

        public static string PackageName { get; private set; } = "app";

        static Android.App.Application _application;

        /// <summary>The app's [Application] class (or a plain one), made and created on first use.</summary>
        public static Android.App.Application Application => _application ?? StartApplication();

        public static IReadOnlyList<Activity> Activities => Stack.ToList();

        public static Activity TopActivity => Stack.LastOrDefault();

        public static IReadOnlyList<Dialog> Dialogs => OpenDialogs.ToList();

        /// <summary>
        /// Resets the device and reads its settings: STANDIN_DEVICE_DIR (the device folder; a fresh
        /// temp folder when unset), STANDIN_DEVICE_NETWORK ("None" turns the network off, as for
        /// Xamarin.Essentials' stand-in), STANDIN_DEVICE_HOSTS ("host=http://127.0.0.1:5000;…"),
        /// STANDIN_DEVICE_DENIED_PERMISSIONS ("CAMERA,STORAGE": permissions whose name holds one of
        /// these are denied, all others granted), STANDIN_DEVICE_CAMERA_IMAGE and
        /// STANDIN_DEVICE_LOCALE (nl-NL when unset). The app is the given assembly, or the one named
        /// by STANDIN_DEVICE_APP.
        /// </summary>
        public static void Boot(Assembly app = null, string folder = null)
        {
            Loop.Invoke(() =>
            {
                foreach (var activity in Stack.ToList())
                {
                    Destroy(activity, false);
                }
            });
            Loop.Clear();
            Stack.Clear();
            OpenDialogs.Clear();
            Services.Clear();
            Posted.Clear();
            Unseen.Clear();
            Names.Clear();
            SharedPreferences.Forget();
            Android.Webkit.CookieManager.Instance.Cookies = new System.Net.CookieContainer();
            _application = null;
            _connectivity = _notifications = null;

            Folder = Path.GetFullPath(folder ?? Setting("STANDIN_DEVICE_DIR") ?? Path.Combine(Path.GetTempPath(), "android-device-" + Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(Folder);
            var files = Dir("files").AbsolutePath;
            System.Environment.SetEnvironmentVariable("HOME", files);
            // The app's data folder exists, as on a device (.NET names no folder that is missing).
            System.Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(files, ".local", "share")).FullName);
            System.Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(files, ".config"));

            HostMap.Clear();
            foreach (var pair in (Setting("STANDIN_DEVICE_HOSTS") ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split('=', 2);
                HostMap[parts[0].Trim()] = parts[1].Trim().TrimEnd('/');
            }
            NetworkOn = !string.Equals(Setting("STANDIN_DEVICE_NETWORK"), "None", StringComparison.OrdinalIgnoreCase);
            DeniedPermissions.Clear();
            DeniedPermissions.AddRange((Setting("STANDIN_DEVICE_DENIED_PERMISSIONS") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()));
            CameraImage = Setting("STANDIN_DEVICE_CAMERA_IMAGE");
            Locale = Setting("STANDIN_DEVICE_LOCALE") ?? "nl-NL";

            var appPath = Setting("STANDIN_DEVICE_APP");
            AppAssembly = app ?? (appPath != null ? Assembly.LoadFrom(appPath) : AppAssembly);
            PackageName = AppPackage();
        }

        static string Setting(string name)
        {
            var value = System.Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? null : value;
        }

        /// <summary>The package: the namespace of the activities' manifest names, else the assembly name.</summary>
        static string AppPackage()
        {
            var named = AppTypes().Select(t => t.GetCustomAttribute<ActivityAttribute>()?.Name).FirstOrDefault(n => n != null && n.Contains('.'));
            return named != null ? named.Substring(0, named.LastIndexOf('.')) : AppAssembly?.GetName().Name.ToLowerInvariant() ?? "app";
        }

        /// <summary>Names of denied permissions ("CAMERA", "STORAGE" …): a permission is denied when its name holds one.</summary>
        public static List<string> DeniedPermissions { get; } = new List<string>();

        public static bool IsGranted(string permission)
        {
            var name = permission.Substring(permission.LastIndexOf('.') + 1).Replace("_", "");
            return !DeniedPermissions.Any(denied => name.IndexOf(denied.Replace("_", ""), StringComparison.OrdinalIgnoreCase) >= 0);
        }

        internal static Java.IO.File Dir(string relative)
        {
            if (Folder == null)
            {
                Boot();
            }
            var path = Path.Combine(Folder, relative);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        /// <summary>Absolute paths (/system/…, /data/…, /etc/…) name files in the device folder, the device's whole file system.</summary>
        public static string MapPath(string path)
        {
            if (Folder == null || string.IsNullOrEmpty(path) || !path.StartsWith("/") || path.StartsWith(Folder))
            {
                return path;
            }
            return Path.Combine(Folder, path.TrimStart('/'));
        }

        /// <summary>Points a URI at this machine when its host is in the host map; other hosts but loopback are not reached.</summary>
        public static Uri MapUri(Uri uri)
        {
            if (uri == null || !uri.IsAbsoluteUri || uri.IsLoopback)
            {
                return uri;
            }
            if (!HostMap.TryGetValue(uri.Host, out var target))
            {
                throw new System.Net.Http.HttpRequestException("Unable to resolve host \"" + uri.Host + "\": not in the device's host map");
            }
            return new Uri(target + uri.PathAndQuery + uri.Fragment);
        }

        internal static void Log(string line)
        {
            try
            {
                File.AppendAllText(Path.Combine(Folder ?? Path.GetTempPath(), "logcat.txt"), DateTime.Now.ToString("HH:mm:ss.fff ") + line + "\n");
            }
            catch (IOException)
            {
            }
        }

        internal static void ReportCrash(Exception e)
        {
            if (e is TargetInvocationException { InnerException: not null } wrapped)
            {
                e = wrapped.InnerException;
            }
            Unseen.Add("crash: " + e.GetType().Name + ": " + e.Message);
            Log("E/AndroidRuntime: " + e);
        }

        internal static void Record(string what) => Log("I/Device: " + what);

        internal static void ShowToast(string text)
        {
            if (!Loop.IsMainThread)
            {
                Loop.Post(() => ShowToast(text));
                return;
            }
            Unseen.Add("toast: " + text);
        }

        internal static void Notify(int id, Notification notification)
        {
            if (!Loop.IsMainThread)
            {
                Loop.Post(() => Notify(id, notification));
                return;
            }
            Posted[id] = notification;
            Unseen.Add("notification: " + notification.ContentTitle);
        }

        internal static void CancelNotification(int? id)
        {
            if (id == null)
            {
                Posted.Clear();
            }
            else
            {
                Posted.Remove(id.Value);
            }
        }

        internal static void AddDialog(Dialog dialog) => OpenDialogs.Add(dialog);

        internal static void RemoveDialog(Dialog dialog) => OpenDialogs.Remove(dialog);

        internal static IWindowManager WindowManager { get; } = new WindowManagerImpl();

        sealed partial class WindowManagerImpl : Java.Lang.Object, IWindowManager
        {
            public Display DefaultDisplay { get; } = new Display();
        }

        internal static Java.Lang.Object SystemService(string name)
        {
            switch (name)
            {
                case Context.ConnectivityService:
                    return _connectivity ?? (_connectivity = new Android.Net.ConnectivityManager());
                case Context.NotificationService:
                    return _notifications ?? (_notifications = new NotificationManager());
                case Context.WindowService:
                    return (Java.Lang.Object)WindowManager;
                case Context.InputMethodService:
                    return new Android.Views.InputMethods.InputMethodManager();
                case Context.LayoutInflaterService:
                    return LayoutInflater.From(Application);
                default:
                    return null;
            }
        }

        // ---- the app's types, read in place of a manifest

        static IEnumerable<Type> AppTypes()
        {
            if (AppAssembly == null)
            {
                return Enumerable.Empty<Type>();
            }
            try
            {
                return AppAssembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        static IEnumerable<Type> ActivityTypes() => AppTypes().Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters);

        /// <summary>The app's activity by class name, full name or manifest name.</summary>
        public static Type FindActivity(string name) => ActivityTypes().FirstOrDefault(t =>
            t.Name == name || t.FullName == name || t.GetCustomAttribute<ActivityAttribute>()?.Name == name);

        public static Type MainLauncher => ActivityTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

        static Type Target(Intent intent)
        {
            if (intent.Component?.Type != null)
            {
                return intent.Component.Type;
            }
            if (intent.Component != null)
            {
                return FindActivity(intent.Component.ClassName);
            }
            return intent.Action == null ? null : ActivityTypes().FirstOrDefault(t =>
                t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions?.Contains(intent.Action) == true));
        }

        /// <summary>The app's own activity for the intent, or another app: the device has a browser, mail, dialer, share and store.</summary>
        internal static ComponentName Resolve(Intent intent)
        {
            var type = Target(intent);
            return type != null ? new ComponentName(PackageName, type.FullName) { Type = type } : new ComponentName("outside", intent.Action ?? "");
        }

        static object Create(Type type)
        {
            var handleCtor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }, null);
            var plain = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            return plain != null ? plain.Invoke(null) : handleCtor.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer });
        }

        /// <summary>Makes a view of the asked type with the given id, as a layout would have.</summary>
        internal static View CreateView(Type type, Context context, int id)
        {
            var ctor = type.GetConstructor(new[] { typeof(Context) });
            View view;
            if (ctor != null)
            {
                view = (View)ctor.Invoke(new object[] { context });
            }
            else if ((ctor = type.GetConstructor(new[] { typeof(Context), typeof(Android.Util.IAttributeSet) })) != null)
            {
                view = (View)ctor.Invoke(new object[] { context, null });
            }
            else
            {
                view = (View)Create(type);
                view.Context = context;
            }
            view.Id = id;
            return view;
        }

        static Dictionary<int, string> NamesOf(string kind)
        {
            if (!Names.TryGetValue(kind, out var names))
            {
                names = new Dictionary<int, string>();
                var classes = AppTypes().Where(t => t.Name == kind && t.DeclaringType?.Name == "Resource");
                if (kind == "Id")
                {
                    classes = classes.Append(typeof(Android.Resource.Id));
                }
                foreach (var field in classes.SelectMany(c => c.GetFields(BindingFlags.Public | BindingFlags.Static)))
                {
                    if (field.FieldType == typeof(int) && field.GetValue(null) is int value && !names.ContainsKey(value))
                    {
                        names[value] = field.Name;
                    }
                }
                Names[kind] = names;
            }
            return names;
        }

        /// <summary>The name of a resource id of the app's Resource class of that kind (Id, Layout, Drawable …).</summary>
        public static string ResourceName(string kind, int id) => NamesOf(kind).TryGetValue(id, out var name) ? name : null;

        public static string IdName(int id) => ResourceName("Id", id) ?? id.ToString();

        // Views of the window being shown whose id is shared: their number among them, from 1.
        static readonly Dictionary<View, int> Copies = new Dictionary<View, int>();

        /// <summary>A view's id on the screen: its name or number, and "[N]" when other views of its window share it.</summary>
        internal static string IdLabel(View view) => IdName(view.Id) + (Copies.TryGetValue(view, out var n) ? "[" + n + "]" : "");

        static int? IdOf(string name) => NamesOf("Id").Where(p => p.Value == name).Select(p => (int?)p.Key).FirstOrDefault();

        // ---- activities, services, permissions

        internal static void StartActivity(Context from, Intent intent, int? requestCode)
        {
            if (!Loop.IsMainThread)
            {
                Loop.Post(() => StartActivity(from, intent, requestCode));
                return;
            }
            var type = Target(intent);
            if (type == null)
            {
                Unseen.Add("opened outside: " + intent);
                Record("outside intent " + intent);
                return;
            }
            Loop.Post(() => Launch(type, intent, from as Activity, requestCode ?? -1));
        }

        static void Launch(Type type, Intent intent, Activity caller, int requestCode)
        {
            var mode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? Android.Content.PM.LaunchMode.Multiple;
            var existing = Stack.LastOrDefault(a => a.GetType() == type);
            // SingleInstance is handled like SingleTask here: the existing instance is brought to
            // the top of the one back stack. Android keeps a SingleInstance activity alone in its
            // own task.
            if (existing != null && (mode == Android.Content.PM.LaunchMode.SingleTask || mode == Android.Content.PM.LaunchMode.SingleInstance
                || (mode == Android.Content.PM.LaunchMode.SingleTop && existing == TopActivity)))
            {
                foreach (var above in Stack.Skip(Stack.IndexOf(existing) + 1).Reverse().ToList())
                {
                    Destroy(above, false);
                }
                if (existing.State == ActivityState.Resumed)
                {
                    Pause(existing);
                }
                existing.OnNewIntent(intent);
                Resume(existing);
                return;
            }

            var activity = (Activity)Create(type);
            activity.Intent = intent;
            if (requestCode >= 0)
            {
                activity.ResultTo = caller;
                activity.RequestCode = requestCode;
            }
            var previous = TopActivity;
            if (previous?.State == ActivityState.Resumed)
            {
                Pause(previous);
            }
            Stack.Add(activity);
            Move(activity, ActivityState.Created, () => activity.OnCreate(null));
            activity.Created = true;
            if (activity.IsFinishing)
            {
                return;
            }
            Resume(activity);
            if (previous != null && previous.State > ActivityState.Created)
            {
                Move(previous, ActivityState.Created, previous.OnStop);
            }
            if (previous != null && (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true
                || previous.Intent?.Flags.HasFlag(ActivityFlags.NoHistory) == true))
            {
                previous.Finish();
            }
        }

        static Android.App.Application StartApplication()
        {
            var type = AppTypes().FirstOrDefault(t => typeof(Android.App.Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null);
            _application = type != null ? (Android.App.Application)Create(type) : new Android.App.Application();
            _application.OnCreate();
            return _application;
        }

        static void Move(Activity activity, ActivityState state, Action callback)
        {
            var up = state > activity.State;
            if (up)
            {
                activity.State = state;
                callback();
            }
            else
            {
                callback();
                activity.State = state;
            }
            activity.DispatchFragments(state);
            foreach (var listener in Application.LifecycleCallbacks.ToList())
            {
                switch (state)
                {
                    case ActivityState.Created when up:
                        listener.OnActivityCreated(activity, null);
                        break;
                    case ActivityState.Created:
                        listener.OnActivityStopped(activity);
                        break;
                    case ActivityState.Started when up:
                        listener.OnActivityStarted(activity);
                        break;
                    case ActivityState.Started:
                        listener.OnActivityPaused(activity);
                        break;
                    case ActivityState.Resumed:
                        listener.OnActivityResumed(activity);
                        break;
                    case ActivityState.None:
                        listener.OnActivityDestroyed(activity);
                        break;
                }
            }
        }

        static void Pause(Activity activity) => Move(activity, ActivityState.Started, activity.OnPause);

        static void Resume(Activity activity)
        {
            if (activity.State == ActivityState.Created)
            {
                Move(activity, ActivityState.Started, activity.OnStart);
                // OnPostCreate runs after every OnStart from the Created state, including after a
                // restart. Android calls it only after the first OnStart that follows OnCreate.
                activity.OnPostCreate(null);
            }
            Move(activity, ActivityState.Resumed, activity.OnResume);
            activity.OnPostResume();
        }

        internal static void Finish(Activity activity)
        {
            if (activity.IsFinishing)
            {
                return;
            }
            activity.IsFinishing = true;
            Loop.Post(() => Destroy(activity, true));
        }

        static void Destroy(Activity activity, bool resumeBelow)
        {
            if (!Stack.Contains(activity))
            {
                return;
            }
            var wasTop = activity == TopActivity;
            if (activity.State == ActivityState.Resumed)
            {
                Pause(activity);
            }
            Stack.Remove(activity);
            var below = TopActivity;
            if (wasTop && resumeBelow && below != null)
            {
                // A stopped activity below gets its result here before its OnRestart and OnStart.
                // Android delivers the result just before OnResume.
                if (activity.ResultTo == below)
                {
                    below.OnActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                }
                if (below.State == ActivityState.Created)
                {
                    below.OnRestart();
                }
                Resume(below);
            }
            else if (activity.ResultTo != null && Stack.Contains(activity.ResultTo))
            {
                activity.ResultTo.OnActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            }
            if (activity.State > ActivityState.Created)
            {
                Move(activity, ActivityState.Created, activity.OnStop);
            }
            foreach (var dialog in OpenDialogs.Where(d => d.OwnerActivity == activity).ToList())
            {
                OpenDialogs.Remove(dialog);
            }
            Move(activity, ActivityState.None, activity.OnDestroy);
            activity.State = ActivityState.Destroyed;
        }

        internal static ComponentName StartService(Context from, Intent intent)
        {
            var type = Target(intent) ?? AppTypes().FirstOrDefault(t => typeof(Service).IsAssignableFrom(t) && !t.IsAbstract
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions?.Contains(intent.Action) == true));
            if (type == null && intent.Component?.Type != null)
            {
                type = intent.Component.Type;
            }
            if (type == null || !typeof(Service).IsAssignableFrom(type))
            {
                Record("no service for " + intent);
                return null;
            }
            Loop.Post(() =>
            {
                if (!Services.TryGetValue(type, out var service))
                {
                    Services[type] = service = (Service)Create(type);
                    service.OnCreate();
                }
                service.OnStartCommand(intent, 0, ++_startId);
            });
            return new ComponentName(PackageName, type.FullName) { Type = type };
        }

        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            // No dialog is shown: each permission is answered at once from the deny list. Android
            // asks the user and remembers the answer.
            var answers = permissions.Select(p => IsGranted(p) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied).ToArray();
            Loop.Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, answers));
        }

        // ---- what tests and the host do

        /// <summary>Starts the app's MainLauncher activity, or the named one (class, full or manifest name), as "am start" would.</summary>
        public static void Launch(string activityName = null, Intent intent = null)
        {
            if (Folder == null)
            {
                Boot();
            }
            var type = activityName == null ? MainLauncher : FindActivity(activityName);
            if (type == null)
            {
                throw new ArgumentException(activityName == null ? "the app has no MainLauncher activity" : "no activity " + activityName);
            }
            intent = intent ?? new Intent(Intent.ActionMain);
            intent.Component = new ComponentName(PackageName, type.FullName) { Type = type };
            Loop.Post(() => Launch(type, intent, null, -1));
            RunUntilIdle();
        }

        /// <summary>Runs the main thread for the given time.</summary>
        public static void Run(double seconds) => Loop.RunFor(TimeSpan.FromSeconds(seconds));

        /// <summary>Runs the main thread until it is idle (nothing due or about to be), at most the given time.</summary>
        public static void RunUntilIdle(double maxSeconds = 5) => Loop.RunUntilIdle(TimeSpan.FromSeconds(maxSeconds));

        /// <summary>Runs the main thread until the condition holds or the time is up; tells whether it holds.</summary>
        public static bool RunUntil(Func<bool> condition, double maxSeconds = 10)
        {
            var end = DateTime.UtcNow.AddSeconds(maxSeconds);
            while (true)
            {
                var holds = false;
                Loop.Invoke(() => holds = condition());
                if (holds || DateTime.UtcNow >= end)
                {
                    return holds;
                }
                Loop.RunFor(TimeSpan.FromMilliseconds(100));
            }
        }

        /// <summary>The window that takes taps: the last open dialog over the top activity, else the activity.</summary>
        static ViewGroup TopWindow(out Dialog dialog)
        {
            var top = TopActivity;
            dialog = OpenDialogs.LastOrDefault(d => d.OwnerActivity == null || d.OwnerActivity == top);
            return dialog != null ? dialog.ContentView() : top?.ContentView();
        }

        static IEnumerable<View> Tree(View view)
        {
            yield return view;
            if (view is ViewGroup group && view.Visibility == ViewStates.Visible)
            {
                foreach (var child in group.Children.ToList())
                {
                    foreach (var v in Tree(child))
                    {
                        yield return v;
                    }
                }
            }
        }

        static View Lookup(ViewGroup window, string target)
        {
            if (window == null)
            {
                return null;
            }
            var views = Tree(window).ToList();
            // An id by name or number, with "[N]" for the Nth view of the window sharing it (as the screen shows).
            var copy = System.Text.RegularExpressions.Regex.Match(target, @"^(.+)\[(\d+)\]$");
            var name = copy.Success ? copy.Groups[1].Value : target;
            var id = IdOf(name) ?? (int.TryParse(name, out var number) && views.Any(v => v.Id == number) ? (int?)number : null);
            if (id != null && copy.Success)
            {
                return views.Where(v => v.Id == id).ElementAtOrDefault(int.Parse(copy.Groups[2].Value) - 1);
            }
            return (id != null ? views.FirstOrDefault(v => v.Id == id && v.IsShown) ?? views.FirstOrDefault(v => v.Id == id) : null)
                ?? views.FirstOrDefault(v => v.IsShown && v.TapText == target)
                ?? views.FirstOrDefault(v => v.IsShown && string.Equals(v.TapText?.Trim(), target, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A view of the top window by id name (or text); null when there is none.</summary>
        public static T Find<T>(string target) where T : View
        {
            T found = null;
            Loop.Invoke(() => found = Lookup(TopWindow(out _), target) as T);
            return found;
        }

        /// <summary>Taps a view by id name or text ("up" is the toolbar's up arrow, a notification by its title); says what happened.</summary>
        public static string Tap(string target)
        {
            var result = "";
            Loop.Invoke(() => result = TapNow(target));
            RunUntilIdle();
            return result;
        }

        static string TapNow(string target)
        {
            var window = TopWindow(out var dialog);
            var top = TopActivity;
            var view = Lookup(window, target);
            if (view == null && dialog == null && top is IScreenContent content && content.Tap(target))
            {
                return "tapped " + target;
            }
            if (view == null && window != null && Tree(window).OfType<IScreenContent>().Any(c => ((View)c).IsShown && c.Tap(target)))
            {
                return "tapped " + target;
            }
            if (view == null && target == "up" && top is Android.Support.V7.App.AppCompatActivity compat && compat.SupportActionBar?.HomeAsUp == true)
            {
                if (!compat.OnOptionsItemSelected(new MenuItem(Android.Resource.Id.Home)))
                {
                    compat.OnSupportNavigateUp();
                }
                return "tapped up";
            }
            if (view == null)
            {
                var posted = Posted.FirstOrDefault(p => p.Value.ContentTitle == target);
                if (posted.Value != null)
                {
                    if (posted.Value.AutoCancel)
                    {
                        Posted.Remove(posted.Key);
                    }
                    posted.Value.ContentIntent?.Send();
                    return "opened notification " + target;
                }
                return "nothing to tap: " + target;
            }
            if (!view.IsShown)
            {
                return target + " is hidden";
            }
            if (!view.Enabled)
            {
                return target + " is disabled";
            }
            for (var v = view; v != null; v = v.Parent as View)
            {
                if (v.HasOnClickListeners || v is CompoundButton)
                {
                    v.PerformClick();
                    return "tapped " + target;
                }
            }
            return target + " does nothing when tapped";
        }

        /// <summary>Types text into a view by id name (or its text).</summary>
        public static string Type(string target, string text)
        {
            var result = "";
            Loop.Invoke(() =>
            {
                var window = TopWindow(out var dialog);
                var view = Lookup(window, target);
                if (view == null && dialog == null && TopActivity is IScreenContent content && content.Type(target, text)
                    || view == null && window != null && Tree(window).OfType<IScreenContent>().Any(c => ((View)c).IsShown && c.Type(target, text)))
                {
                    result = "typed into " + target;
                }
                else if (view is TextView field && field.IsShown && field.Enabled)
                {
                    field.Text = text;
                    result = "typed into " + target;
                }
                else
                {
                    result = view == null ? "nothing to type into: " + target : target + " takes no typing";
                }
            });
            RunUntilIdle();
            return result;
        }

        /// <summary>The home key: the app goes to the background, its top activity is paused and stopped.</summary>
        public static void Background()
        {
            // Only OnPause and OnStop are called here. Android also saves the activity's instance
            // state when it leaves the screen.
            Loop.Invoke(() =>
            {
                var top = TopActivity;
                if (top?.State == ActivityState.Resumed)
                {
                    Pause(top);
                }
                if (top?.State == ActivityState.Started)
                {
                    Move(top, ActivityState.Created, top.OnStop);
                }
            });
            RunUntilIdle();
        }

        /// <summary>The app brought back from the recent apps: its top activity is restarted and resumed.</summary>
        public static void Foreground()
        {
            Loop.Invoke(() =>
            {
                var top = TopActivity;
                if (top?.State == ActivityState.Created)
                {
                    top.OnRestart();
                    Resume(top);
                }
            });
            RunUntilIdle();
        }

        /// <summary>The back key: the open dialog first, else the top activity.</summary>
        public static void Back()
        {
            Loop.Invoke(() =>
            {
                TopWindow(out var dialog);
                if (dialog != null)
                {
                    dialog.OnBackPressed();
                }
                else
                {
                    TopActivity?.OnBackPressed();
                }
            });
            RunUntilIdle();
        }

        /// <summary>The screen as text: the back stack, the top activity's views, open dialogs and what happened since the last screen.</summary>
        public static string Screen()
        {
            var screen = new StringBuilder();
            Loop.Invoke(() =>
            {
                var top = TopActivity;
                if (top == null)
                {
                    screen.AppendLine("(home screen: the app has no activity open)");
                }
                else
                {
                    screen.Append("== ").Append(top.GetType().Name);
                    if (Stack.Count > 1)
                    {
                        screen.Append("   (back stack: ").Append(string.Join(" > ", Stack.Select(a => a.GetType().Name))).Append(')');
                    }
                    screen.AppendLine();
                    NumberCopies(top.Content);
                    foreach (var view in top.Content?.Children ?? new List<View>())
                    {
                        Render(screen, view, "  ");
                    }
                    (top as IScreenContent)?.Render(screen, "  ");
                    foreach (var dialog in OpenDialogs.Where(d => d.OwnerActivity == null || d.OwnerActivity == top))
                    {
                        screen.Append("-- dialog ").AppendLine((dialog.Owner ?? dialog).GetType().Name);
                        NumberCopies(dialog.Content);
                        foreach (var view in dialog.Content?.Children ?? new List<View>())
                        {
                            Render(screen, view, "  ");
                        }
                    }
                }
                foreach (var notification in Posted.Values)
                {
                    screen.Append("-- notification \"").Append(notification.ContentTitle).Append("\": ").AppendLine(notification.ContentText);
                }
                foreach (var line in Unseen)
                {
                    screen.Append("-- ").AppendLine(line);
                }
                Unseen.Clear();
            });
            return screen.ToString();
        }

        /// <summary>Numbers the views of a window that share an id, in the order taps count them.</summary>
        static void NumberCopies(View window)
        {
            Copies.Clear();
            foreach (var shared in (window == null ? Enumerable.Empty<View>() : Tree(window)).Where(v => v.Id != -1).GroupBy(v => v.Id).Where(g => g.Count() > 1))
            {
                var n = 0;
                foreach (var view in shared)
                {
                    Copies[view] = ++n;
                }
            }
        }

        static void Render(StringBuilder screen, View view, string indent)
        {
            var line = new StringBuilder();
            view.Describe(line);
            screen.Append(indent).Append(line).AppendLine(view.Flags());
            if (view is IScreenContent content && view.Visibility == ViewStates.Visible)
            {
                content.Render(screen, indent + "  ");
            }
            if (view is ViewGroup group && view.Visibility == ViewStates.Visible)
            {
                foreach (var child in group.Children)
                {
                    Render(screen, child, indent + "  ");
                }
            }
        }
    }
}
