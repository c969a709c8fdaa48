// Stands in for Microsoft.AppCenter (AppCenter, Analytics, Crashes). Plain stand-in of the
// analytics service: nothing leaves the device; what was sent is kept in memory.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static string AppSecret { get; private set; }

        public static List<Type> Services { get; } = new List<Type>();

        public static string UserId { get; private set; }

        public static void Start(string appSecret, params Type[] services)
        {
            AppSecret = appSecret;
            Services.AddRange(services);
        }

        public static void SetUserId(string userId)
        {
            UserId = userId;
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static List<KeyValuePair<string, IDictionary<string, string>>> Events { get; } = new List<KeyValuePair<string, IDictionary<string, string>>>();

        /// <summary>
        /// Records the event whether or not Start named Analytics, unlike App Center, which drops
        /// events while Analytics is not started.
        /// </summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            lock (Events)
            {
                Events.Add(new KeyValuePair<string, IDictionary<string, string>>(name, properties));
            }
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
    }
}
