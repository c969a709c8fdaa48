// Plain stand-in of Xamarin.Essentials (Preferences, Connectivity, Launcher, Share): answers from
// the stand-in device of Device.cs. Preferences are kept in a file of the device folder; links and
// shares go to the device as the intents Android would send.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using Android.Content;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly object Sync = new object();

        private static string FilePath => Path.Combine(StandInDevice.Folder, "xamarin.essentials.preferences.json");

        private static Dictionary<string, string> Load()
        {
            return File.Exists(FilePath)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                : new Dictionary<string, string>();
        }

        private static void Change(Action<Dictionary<string, string>> change)
        {
            lock (Sync)
            {
                var values = Load();
                change(values);
                Directory.CreateDirectory(StandInDevice.Folder);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            }
        }

        private static string Read(string key)
        {
            lock (Sync)
                return Load().TryGetValue(key, out var value) ? value : null;
        }

        public static bool ContainsKey(string key) => Read(key) != null;

        public static void Remove(string key) => Change(values => values.Remove(key));

        public static int Get(string key, int defaultValue) => Read(key) is string value ? int.Parse(value, CultureInfo.InvariantCulture) : defaultValue;

        public static long Get(string key, long defaultValue) => Read(key) is string value ? long.Parse(value, CultureInfo.InvariantCulture) : defaultValue;

        public static bool Get(string key, bool defaultValue) => Read(key) is string value ? bool.Parse(value) : defaultValue;

        public static void Set(string key, int value) => Change(values => values[key] = value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, long value) => Change(values => values[key] = value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, bool value) => Change(values => values[key] = value.ToString());
    }

    public enum NetworkAccess
    {
        Unknown,
        None,
        Internet
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => StandInDevice.NetworkAccess;
    }

    public static class Launcher
    {
        // As on Android: a VIEW intent, which the device hands to the app that opens links.
        public static Task OpenAsync(Uri uri)
        {
            global::Android.App.Application.Context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString())));
            return Task.CompletedTask;
        }
    }

    public class ShareTextRequest
    {
        public string Title { get; set; }
        public string Text { get; set; }
    }

    public static class Share
    {
        // As on Android: a SEND intent with the text, which the device hands to the app chosen to share with.
        public static Task RequestAsync(ShareTextRequest request)
        {
            var intent = new Intent(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraText, request.Text);
            intent.PutExtra(Intent.ExtraTitle, request.Title);
            global::Android.App.Application.Context.StartActivity(intent);
            return Task.CompletedTask;
        }
    }
}
