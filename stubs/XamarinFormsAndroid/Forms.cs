// Stand-in for Xamarin.Forms.Platform.Android's Forms.Init and platform services: a plain stand-in
// of the renderer. Forms.Init puts Device.PlatformServices in place on the stand-in device (its
// main-thread queue, timers, OpenUri sent as a VIEW intent, RuntimePlatform "Android") and registers
// what ExportRenderer, ExportEffect, ResolutionGroupName and Dependency name, by Forms' own Registrar.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Xamarin.Forms.Internals;

[assembly: Xamarin.Forms.Dependency(typeof(Xamarin.Forms.Platform.Android.Deserializer))]
[assembly: Xamarin.Forms.Dependency(typeof(Xamarin.Forms.Platform.Android.ResourcesProvider))]

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed partial class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }

    public static partial class Forms
    {
        static bool _registered;

        /// <summary>The activity that last called Init.</summary>
        [Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
            Device.Info = new Platform.Android.AndroidDeviceInfo();
            // The idiom is always Phone and the flow direction always left-to-right here; Forms'
            // Android Init picks Tablet on large screens and reads the direction from the device
            // configuration.
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            if (!_registered)
            {
                _registered = true;
                Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    using AndroidDevice = global::Android.StandIn.Device;

    partial class AndroidDeviceInfo : DeviceInfo
    {
        static global::Android.Util.DisplayMetrics Metrics => global::Android.Content.Res.Resources.System.DisplayMetrics;

        public override Size PixelScreenSize => new Size(Metrics.WidthPixels, Metrics.HeightPixels);

        public override Size ScaledScreenSize => new Size(Metrics.WidthPixels / Metrics.Density, Metrics.HeightPixels / Metrics.Density);

        public override double ScalingFactor => Metrics.Density;
    }

    /// <summary>Forms' platform services on the stand-in device.</summary>
    partial class AndroidPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => !AndroidDevice.Loop.IsMainThread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// This is always Light here; Forms on Android answers Dark when the device is in night
        /// mode.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => AndroidDevice.Loop.Post(action);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            void Tick()
            {
                if (callback())
                {
                    AndroidDevice.Loop.Post(Tick, (long)interval.TotalMilliseconds);
                }
            }
            AndroidDevice.Loop.Post(Tick, (long)interval.TotalMilliseconds);
        }

        public void OpenUriAction(Uri uri)
        {
            var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString()));
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
            global::Android.App.Application.Context.StartActivity(intent);
        }

        public Ticker CreateTicker() => new LoopTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) =>
            string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 12,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Body => 16,
            NamedSize.Caption => 12,
            NamedSize.Header => 19,
            NamedSize.Subtitle => 16,
            NamedSize.Title => 24,
            _ => 14,
        };

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient(new global::Xamarin.Android.Net.AndroidClientHandler()))
            {
                var response = await client.GetAsync(uri, cancellationToken);
                return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync() : null;
            }
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new FilesDirStore();

        /// <summary>
        /// Every view measures as the width constraint capped at 360, with a height of 40, so a
        /// width of 400 gives 360 by 40; Forms on Android asks the view's renderer to measure
        /// itself.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
            new SizeRequest(new Size(Math.Min(widthConstraint, 360), 40));

        public void QuitApplication() => AndroidDevice.TopActivity?.Finish();
    }

    /// <summary>Forms' animation ticker, ticking on the device's main thread.</summary>
    partial class LoopTicker : Ticker
    {
        bool _enabled;

        /// <summary>
        /// Signals come from a 16 ms repost on the device's loop; Forms' Android ticker is driven
        /// by a ValueAnimator instead.
        /// </summary>
        protected override void EnableTimer()
        {
            _enabled = true;
            void Tick()
            {
                if (_enabled)
                {
                    SendSignals();
                    AndroidDevice.Loop.Post(Tick, 16);
                }
            }
            AndroidDevice.Loop.Post(Tick, 16);
        }

        protected override void DisableTimer() => _enabled = false;
    }

    /// <summary>The app's files dir as Forms' isolated store.</summary>
    partial class FilesDirStore : IIsolatedStorageFile
    {
        static string Full(string path) => Path.Combine(global::Android.App.Application.Context.FilesDir.AbsolutePath, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult((DateTimeOffset)File.GetLastWriteTime(Full(path)));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }

    /// <summary>Application.Properties, kept in PropertyStore.forms in the files dir.</summary>
    public partial class Deserializer : IDeserializer
    {
        const string PropertyStoreFile = "PropertyStore.forms";

        /// <summary>
        /// A file that fails to read throws from here; Forms' Android Deserializer catches the
        /// error, logs it and returns null.
        /// </summary>
        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            var path = Path.Combine(global::Android.App.Application.Context.FilesDir.AbsolutePath, PropertyStoreFile);
            if (!File.Exists(path))
            {
                return Task.FromResult<IDictionary<string, object>>(null);
            }
            using (var stream = File.OpenRead(path))
            {
                var serializer = new DataContractSerializer(typeof(Dictionary<string, object>));
                return Task.FromResult<IDictionary<string, object>>((Dictionary<string, object>)serializer.ReadObject(stream));
            }
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            var path = Path.Combine(global::Android.App.Application.Context.FilesDir.AbsolutePath, PropertyStoreFile);
            using (var stream = File.Create(path))
            {
                new DataContractSerializer(typeof(Dictionary<string, object>)).WriteObject(stream, new Dictionary<string, object>(properties));
            }
            return Task.CompletedTask;
        }
    }

    /// <summary>The system resources Forms' Application asks for: the device has no styles of its own.</summary>
    public partial class ResourcesProvider : ISystemResourcesProvider
    {
        /// <summary>
        /// This is empty here, so Device.Styles keys such as BodyStyle find nothing; Forms' Android
        /// provider fills these styles from the platform text appearances.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    public static partial class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self) =>
            new global::Android.Graphics.Color((int)(self.R * 255), (int)(self.G * 255), (int)(self.B * 255), (int)(self.A * 255));
    }
}
