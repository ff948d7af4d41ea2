/*
 * Chooses HTTP or HTTPS for device traffic; -1 means not defined.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public enum DeviceProtocol
    {
        NotDefined = -1,
        Http = 0,
        Https = 1
    }
}
