/*
 * Names how a device is driven; Unknown is fixed at -1, apart from the implicit 0 to 5.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public enum ApiModeDto
    {
        Vapix,
        Onvif,
        MediaUriDevice,
        VirtualDevice,
        VapixWop,
        DemoDevice,
        Unknown = -1
    }
}
