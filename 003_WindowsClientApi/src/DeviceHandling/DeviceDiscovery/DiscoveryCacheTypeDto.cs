/*
 * Marks how a discovery cache entry changed: added or updated, removed, or cached.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    public enum DiscoveryCacheTypeDto
    {
        AddedOrUpdated,
        Removed,
        Cached
    }
}
