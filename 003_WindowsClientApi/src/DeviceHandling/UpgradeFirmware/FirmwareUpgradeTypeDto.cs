/*
 * Picks a standard firmware upgrade or one with factory default.
 */
namespace WindowsClientApi.DeviceHandling.UpgradeFirmware
{
    public enum FirmwareUpgradeTypeDto
    {
        Standard,
        FactoryDefault
    }
}
