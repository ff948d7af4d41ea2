using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling.Device;

/// <summary>
/// Represents the permissions related to a device toward a given user.
/// </summary>
[Dto]
public class DevicePermissionsDto : Dto
{
    /// <summary>
    /// Unique id for the device.
    /// </summary>
    [JsonInclude]
    public int DeviceId { get; set; }
    
    /// <summary>
    /// Flag indicating whether the given user has been given permission to access the device.
    /// </summary>
    [JsonInclude]
    public bool HasAccess { get; set; }
}
