/*
 * Names the HTTP authentication scheme for a device, with -1 meaning not defined.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public enum DeviceAuthentication
    {
        NotDefined = -1,
        Basic = 0,
        Digest = 1
    }
}
