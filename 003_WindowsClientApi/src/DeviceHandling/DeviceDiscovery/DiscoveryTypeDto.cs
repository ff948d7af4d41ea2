/*
 * Names the three ways devices get discovered: automatic, demo and manual.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    public enum DiscoveryTypeDto
    {
        AutoDiscovery,
        DemoDiscovery,
        ManualDiscovery
    }
}
