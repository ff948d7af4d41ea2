/*
 * HTTPS status codes; values 0 to 3 match Dot1XStatusDto's names and numbers, while 4 and 5 exist
 * only here.
 */
using System.Diagnostics.CodeAnalysis;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// The multicast HTTPs status.
/// </summary>
[SuppressMessage("Style Cop", "SA1602", Justification = "The values are not meaningful.")]
public enum HttpsStatusDto
{
    Disabled = 0,
    Enabled = 1,
    UnsupportedFirmware = 2,
    UnsupportedDevice = 3, 
    UnsupportedEnabled = 4, 
    UnsupportedDisabled = 5
}
