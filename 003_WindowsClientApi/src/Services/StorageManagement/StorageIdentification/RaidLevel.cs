/*
 * Enumerates supported RAID levels. Raid0 is 0 and the default, and the later values follow
 * declaration order.
 */
namespace WindowsClientApi.Services.StorageManagement.StorageIdentification
{
    public enum RaidLevel
    {
        Raid0,
        Raid1,
        Raid5,
        Raid6,
        Raid10
    }
}
