// Stands in for Plugin.Permissions (CrossPermissions, Permission, PermissionStatus). Plain
// stand-in of the device's permission dialog: the stand-in Android device answers (every
// permission is granted unless its setting STANDIN_DEVICE_DENIED_PERMISSIONS names it).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Camera,
        Storage
    }

    public enum PermissionStatus
    {
        Denied,
        Granted
    }
}

namespace Plugin.Permissions
{
    public class CrossPermissions
    {
        public static CrossPermissions Current { get; } = new CrossPermissions();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            return Task.FromResult(Android.StandIn.Device.IsGranted(permission.ToString())
                ? PermissionStatus.Granted : PermissionStatus.Denied);
        }

        public async Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var result = new Dictionary<Permission, PermissionStatus>();
            foreach (var permission in permissions)
            {
                result[permission] = await CheckPermissionStatusAsync(permission);
            }
            return result;
        }
    }
}
