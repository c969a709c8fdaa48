// Stands in for Plugin.Permissions (CrossPermissions, Permission, PermissionStatus). Plain
// stand-in of the device's permission dialog: every permission is granted unless the device
// setting STANDIN_DEVICE_DENIED_PERMISSIONS names it (comma separated, e.g. "CAMERA,STORAGE").
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Unknown,
        Camera,
        Storage
    }

    public enum PermissionStatus
    {
        Denied,
        Disabled,
        Granted,
        Restricted,
        Unknown
    }
}

namespace Plugin.Permissions
{
    public class CrossPermissions
    {
        public static CrossPermissions Current { get; } = new CrossPermissions();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            var denied = (Environment.GetEnvironmentVariable("STANDIN_DEVICE_DENIED_PERMISSIONS") ?? "")
                .Split(',').Select(p => p.Trim());
            return Task.FromResult(denied.Contains(permission.ToString(), StringComparer.OrdinalIgnoreCase)
                ? PermissionStatus.Denied : PermissionStatus.Granted);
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
