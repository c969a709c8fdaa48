// Stand-in for Android.Content (Context, Intent, Bundle, SharedPreferences) and Android.Content.PM /
// .Res: a plain stand-in of the device. Contexts start activities and services on the stand-in
// device, preferences and files live in the device folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Content.PM;
using Android.OS;
using Android.Content.Res;
using Android.StandIn;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string NotificationService = "notification";
        public const string WindowService = "window";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual string PackageName => Device.PackageName;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual Resources Resources => Resources.System;

        /// <summary>
        /// Each call makes a new Theme in this stub, unlike Android, which returns the context's
        /// one theme object.
        /// </summary>
        public virtual Resources.Theme Theme => new Resources.Theme();

        public virtual Java.IO.File FilesDir => Device.Dir("files");

        public Android.Graphics.Color GetColor(int id) => Resources.GetColor(id);

        public string GetString(int id) => Resources.GetString(id);

        public virtual void StartActivity(Intent intent) => Device.StartActivity(this, intent, null);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual ComponentName StartService(Intent service) => Device.StartService(this, service);

        public virtual Java.Lang.Object GetSystemService(string name) => Device.SystemService(name);

        /// <summary>
        /// The mode argument is ignored in this stub. Every mode opens the same preferences for
        /// that name.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);
    }

    public partial class ContextWrapper : Context
    {

        public ContextWrapper(Context baseContext) { BaseContext = baseContext; }

        public Context BaseContext { get; private set; }
    }

    public enum FileCreationMode { Private = 0, Append = 32768 }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 1,
        GrantWriteUriPermission = 2,
        NoHistory = 1073741824,
        SingleTop = 536870912,
        NewTask = 268435456,
        ClearWhenTaskReset = 524288,
        ClearTop = 67108864,
        ClearTask = 32768,
    }

    public partial class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }

        public ComponentName(Context context, Type type) : this(context?.PackageName ?? Device.PackageName, type.FullName) { Type = type; }

        public string PackageName { get; }

        public string ClassName { get; }

        /// <summary>The app's activity or service class this names, when it is one of the app's.</summary>
        public Type Type { get; internal set; }

        public override string ToString() => PackageName + "/" + ClassName;
    }

    /// <summary>An intent: the target class or an action with data, plus extras.</summary>
    public partial class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string CategoryDefault = "android.intent.category.DEFAULT";

        Bundle _extras;

        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        public Intent(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); }

        public Intent(Intent other)
        {
            Action = other.Action;
            Data = other.Data;
            Type = other.Type;
            Component = other.Component;
            Flags = other.Flags;
            if (other._extras != null)
            {
                Extras_().PutAll(other._extras);
            }
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string Type { get; set; }

        public ComponentName Component { get; set; }

        public ActivityFlags Flags { get; set; }

        public ICollection<string> Categories { get; } = new List<string>();

        public Bundle Extras => _extras == null ? null : new Bundle(_extras);

        Bundle Extras_() => _extras ?? (_extras = new Bundle());

        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }

        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent AddCategory(string category) { Categories.Add(category); return this; }

        public Intent PutExtra(string name, string value) { Extras_().PutString(name, value); return this; }

        public Intent PutExtra(string name, string[] value) { Extras_().Put(name, value); return this; }

        public Intent PutExtra(string name, int value) { Extras_().PutInt(name, value); return this; }

        public Intent PutExtra(string name, long value) { Extras_().Put(name, value); return this; }

        public Intent PutExtra(string name, bool value) { Extras_().PutBoolean(name, value); return this; }

        public Intent PutExtra(string name, double value) { Extras_().Put(name, value); return this; }

        public Intent PutExtra(string name, Bundle value) { Extras_().Put(name, value); return this; }

        public string GetStringExtra(string name) => _extras?.GetString(name);

        /// <summary>
        /// The PackageManager argument is ignored and the result is never null. An intent that no
        /// app activity takes gets the component "outside" with the action as its class, where
        /// Android returns null when no activity matches.
        /// </summary>
        public ComponentName ResolveActivity(PackageManager pm) => Device.Resolve(this);

        /// <summary>
        /// Gives a short form such as "ACTION_MAIN MainActivity key=value", not Android's "Intent {
        /// act=… }" format.
        /// </summary>
        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add(Action.Replace("android.intent.action.", "ACTION_"));
            if (Component != null) parts.Add(Component.ClassName);
            if (Data != null) parts.Add(Data.ToString());
            if (Type != null) parts.Add("type=" + Type);
            if (_extras != null)
            {
                foreach (var key in _extras.KeySet())
                {
                    parts.Add(key + "=" + Describe(_extras.Get(key)));
                }
            }
            return string.Join(" ", parts);
        }

        static string Describe(object value) => value switch
        {
            null => "null",
            Intent i => "[" + i + "]",
            string[] a => "[" + string.Join(",", a) + "]",
            _ => value.ToString(),
        };
    }

    public interface IDialogInterface
    {
        void Cancel();

        void Dismiss();
    }

    public interface IDialogInterfaceOnShowListener
    {
        void OnShow(IDialogInterface dialog);
    }

    public interface IDialogInterfaceOnDismissListener
    {
        void OnDismiss(IDialogInterface dialog);
    }

    public interface IDialogInterfaceOnCancelListener
    {
        void OnCancel(IDialogInterface dialog);
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);

        bool GetBoolean(string key, bool defValue);

        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor PutBoolean(string key, bool value);

        void Apply();
    }

    /// <summary>Preferences kept as one JSON file per name under shared_prefs in the device folder.</summary>
    partial class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> Open_ = new Dictionary<string, SharedPreferences>();

        readonly string _path;
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        SharedPreferences(string path)
        {
            _path = path;
            if (File.Exists(path))
            {
                foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)))
                {
                    _values[pair.Key] = pair.Value.ValueKind switch
                    {
                        JsonValueKind.String => pair.Value.GetString(),
                        JsonValueKind.True => true,
                        JsonValueKind.False => false,
                        JsonValueKind.Number when pair.Value.TryGetInt64(out var l) => l,
                        JsonValueKind.Number => pair.Value.GetDouble(),
                        _ => null,
                    };
                }
            }
        }

        internal static ISharedPreferences Open(string name)
        {
            lock (Open_)
            {
                var path = Path.Combine(Device.Dir("shared_prefs").AbsolutePath, name + ".json");
                if (!Open_.TryGetValue(path, out var prefs))
                {
                    Open_[path] = prefs = new SharedPreferences(path);
                }
                return prefs;
            }
        }

        internal static void Forget()
        {
            lock (Open_)
            {
                Open_.Clear();
            }
        }

        T Get<T>(string key, T defValue, Func<object, T> convert)
        {
            lock (_values)
            {
                return _values.TryGetValue(key, out var value) && value != null ? convert(value) : defValue;
            }
        }

        public string GetString(string key, string defValue) => Get(key, defValue, v => (string)v);

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue, v => (bool)v);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Save(Dictionary<string, object> changes)
        {
            lock (_values)
            {
                foreach (var change in changes)
                {
                    if (change.Value == null)
                    {
                        _values.Remove(change.Key);
                    }
                    else
                    {
                        _values[change.Key] = change.Value;
                    }
                }
                // The whole file is written at once inside Apply, while Android's apply writes to
                // disk in the background.
                File.WriteAllText(_path, JsonSerializer.Serialize(_values));
            }
        }

        sealed partial class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences _owner;
            readonly Dictionary<string, object> _changes = new Dictionary<string, object>();

            public Editor(SharedPreferences owner) { _owner = owner; }

            ISharedPreferencesEditor Put(string key, object value) { _changes[key] = value; return this; }

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            public void Apply() => _owner.Save(_changes);
        }
    }

    /// <summary>What StartActivity throws when no app takes the intent; the stand-in device opens every outside intent, so it is never thrown.</summary>
    public class ActivityNotFoundException : Java.Lang.Exception
    {
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64,
        Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048,
        LayoutDirection = 8192, FontScale = 1073741824,
    }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, NoSensor = 5, Locked = 14 }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    public enum Permission { Denied = -1, Granted = 0 }

    [Flags]
    public enum PackageInfoFlags { Activities = 1, MetaData = 128 }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; }
    }

    public partial class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // The flags and the package name are not checked in this stub, so any name gets an
            // answer, where Android throws NameNotFoundException for a package that is not
            // installed. With no app assembly the version is 1.0, whose unset Build of -1 becomes
            // 0, giving "1.0.0".
            var version = Device.AppAssembly?.GetName().Version ?? new Version(1, 0);
            return new PackageInfo
            {
                PackageName = packageName,
                VersionName = version.Major + "." + version.Minor + "." + Math.Max(0, version.Build),
            };
        }
    }
}

namespace Android.Content.Res
{
    public partial class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;

        public void SetToDefaults()
        {
            Locale = Java.Util.Locale.Default;
        }
    }

    /// <summary>The device's resources: its screen metrics and names-only values for resource ids.</summary>
    public partial class Resources : Java.Lang.Object
    {
        static readonly Resources SystemResources = new Resources();

        public static Resources System => SystemResources;

        /// <summary>
        /// Fixed metrics in this stub; Android reports the real display's.
        /// </summary>
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics
        {
            WidthPixels = 1080,
            HeightPixels = 2340,
            Density = 2.75f,
            ScaledDensity = 2.75f,
        };

        public Configuration Configuration { get; private set; } = new Configuration();

        public void UpdateConfiguration(Configuration config, Android.Util.DisplayMetrics metrics)
        {
            Configuration = config ?? Configuration;
        }

        /// <summary>
        /// Every id gives the same value in this stub: 16 × 2.75 = 44 pixels. Android returns the
        /// dimension defined for the id.
        /// </summary>
        public float GetDimension(int id) => 16 * DisplayMetrics.Density;

        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.Drawable { ResourceId = id };

        public Android.Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);

        /// <summary>
        /// In this stub the color is the id itself made opaque, so id 0x123456 gives 0xFF123456.
        /// Android returns the color defined for the id.
        /// </summary>
        public Android.Graphics.Color GetColor(int id) => new Android.Graphics.Color(id | unchecked((int)0xFF000000));

        public Android.Graphics.Color GetColor(int id, Theme theme) => GetColor(id);

        /// <summary>
        /// Gives the resource's field name, or else the id as text. Android returns the string's
        /// value and throws Resources.NotFoundException for an unknown id.
        /// </summary>
        public string GetString(int id) => Device.ResourceName("String", id) ?? id.ToString();

        public partial class Theme : Java.Lang.Object
        {
            public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray();

            public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray();
        }
    }

    /// <summary>No layout XML is read, so every attribute asked for has its default value.</summary>
    public partial class TypedArray : Java.Lang.Object
    {
        public float GetDimension(int index, float defValue) => defValue;

        public float GetFloat(int index, float defValue) => defValue;

        public int GetInt(int index, int defValue) => defValue;

        public int GetColor(int index, int defValue) => defValue;

        public bool GetBoolean(int index, bool defValue) => defValue;

        public string GetString(int index) => null;

        public void Recycle() { }
    }

    public partial class ColorStateList : Java.Lang.Object
    {
        public Android.Graphics.Color DefaultColor { get; private set; }

        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList { DefaultColor = color };
    }
}
