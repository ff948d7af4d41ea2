/*
 * Names a firmware file's state: downloadable, downloading, available or importable.
 */
namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    public enum FirmwareStatusDto
    {
        Downloadable,
        Downloading,
        Available,
        Importable
    }
}
