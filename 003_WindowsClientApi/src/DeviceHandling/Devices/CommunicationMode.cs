/*
 * Says how a device is addressed: by IP, hostname or custom address.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public enum CommunicationMode
    {
        Unknown = -1,
        IP = 0,
        Hostname = 1,
        CustomAddress = 2
    }
}
