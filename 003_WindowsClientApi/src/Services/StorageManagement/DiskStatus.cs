/*
 * Enumerates disk states. Ok is 0 and therefore the default value.
 */
namespace WindowsClientApi.Services.StorageManagement
{
    public enum DiskStatus
    {
        Ok,
        Unavailable,
        NoPermissions,
        InsufficientCapacity,
        InsufficientFreeSpace,
        Maintenance
    }
}
