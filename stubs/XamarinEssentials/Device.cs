// Plain stand-in of the device that Xamarin.Essentials talks to: the folder the device keeps its
// files in (environment variable STANDIN_DEVICE_DIR, else a folder under the temp path), its
// network state (STANDIN_DEVICE_NETWORK, a NetworkAccess name, else Internet), and what the app
// asked the device to open or share. Tests set the folder to a fresh one.
using System;
using System.Collections.Generic;
using System.IO;

namespace Xamarin.Essentials
{
    public static class StandInDevice
    {
        public static string Folder { get; set; } =
            Environment.GetEnvironmentVariable("STANDIN_DEVICE_DIR") ?? Path.Combine(Path.GetTempPath(), "pensioenchecker-device");

        public static NetworkAccess NetworkAccess { get; set; } =
            Enum.TryParse(Environment.GetEnvironmentVariable("STANDIN_DEVICE_NETWORK"), out NetworkAccess access) ? access : NetworkAccess.Internet;

        public static List<Uri> OpenedLinks { get; } = new List<Uri>();

        public static List<ShareTextRequest> Shares { get; } = new List<ShareTextRequest>();
    }
}
