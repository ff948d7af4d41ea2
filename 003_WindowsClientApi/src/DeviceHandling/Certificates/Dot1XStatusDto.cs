namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// The dot1x status.
/// </summary>
public enum Dot1XStatusDto
{
    /// <summary>
    /// Disabled is 0, so an unset Dot1XStatusDto reads as disabled.
    /// </summary>
    Disabled = 0,
    Enabled = 1,
    UnsupportedFirmware = 2,
    UnsupportedDevice = 3
}
