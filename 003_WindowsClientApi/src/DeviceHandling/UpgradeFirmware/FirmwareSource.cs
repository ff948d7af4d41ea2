/*
 * Names where firmware comes from: the internet, a local source or the server.
 */
namespace WindowsClientApi.DeviceHandling.UpgradeFirmware
{
    public enum FirmwareSource
    {
        Internet,
        Local,
        Server         
    }
}
