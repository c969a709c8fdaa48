using System.Linq;
using Obvevan.Constants;

namespace Obvevan.Droid.Plugins
{
    /// <summary>
    /// The device counts as rooted when one of the files that Constant.JailBreakAppPath names is on it.
    /// </summary>
    public static class DeviceRootChecker
    {
        public static bool IsRooted()
        {
            return Constant.JailBreakAppPath.Any(path => new Java.IO.File(path).Exists());
        }
    }
}
