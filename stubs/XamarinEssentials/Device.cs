// Plain stand-in of the device that Xamarin.Essentials talks to: the stand-in Android device of
// stubs/Android: its folder keeps the files, its network switch gives the network state.
using AndroidDevice = Android.StandIn.Device;

namespace Xamarin.Essentials
{
    public static class StandInDevice
    {
        public static string Folder
        {
            get
            {
                if (AndroidDevice.Folder == null)
                {
                    AndroidDevice.Boot();
                }
                return AndroidDevice.Folder;
            }
        }

        public static NetworkAccess NetworkAccess => AndroidDevice.NetworkOn ? NetworkAccess.Internet : NetworkAccess.None;
    }
}
