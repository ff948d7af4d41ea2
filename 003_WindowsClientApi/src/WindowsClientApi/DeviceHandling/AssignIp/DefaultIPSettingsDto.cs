using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.AssignIp;

/// <summary>
///     Default IP settings fetched from device.
/// </summary>
[Dto]
public class DefaultIPSettingsDto : Dto
{
    /// <summary>
    /// Both values are kept as plain strings; no parsing or format check happens here.
    /// </summary>
    public DefaultIPSettingsDto(string subnetMask, string defaultRouter)
    {
        SubnetMask = subnetMask;
        DefaultRouter = defaultRouter;
    }

    public DefaultIPSettingsDto()
    {
    }

    /// <summary>
    ///     Subnet mask on device.
    /// </summary>
    [JsonInclude]
    public string SubnetMask { get; set; }

    /// <summary>
    ///     Default router on device.
    /// </summary>
    [JsonInclude]
    public string DefaultRouter { get; set; }
}
