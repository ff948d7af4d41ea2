/*
 * Enumerates RAID array states: Active, Degraded, Syncing or Failure.
 */
namespace WindowsClientApi.Services.StorageManagement
{
    public enum RaidStatus
    {
        Active,
        Degraded,
        Syncing,
        Failure
    }
}
