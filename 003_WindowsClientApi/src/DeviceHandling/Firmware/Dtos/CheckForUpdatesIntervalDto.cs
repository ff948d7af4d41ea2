/*
 * Says when to check for firmware updates: never or at client startup.
 */
namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    public enum CheckForUpdatesIntervalDto
    {
        Never,
        ClientStartup
    }
}
