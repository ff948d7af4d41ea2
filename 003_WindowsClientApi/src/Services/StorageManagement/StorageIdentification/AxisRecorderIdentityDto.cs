/*
 * Identity of a recorder storage, adding a device id to the display name kept in
 * StorageIdentityDto.
 */
namespace WindowsClientApi.Services.StorageManagement.StorageIdentification;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;

[Dto]
public class AxisRecorderIdentityDto : StorageIdentityDto
{
    public AxisRecorderIdentityDto(Guid serverId, string displayName, IdDto deviceId) : base(serverId, displayName)
    {
        DeviceId = deviceId;
    }

    public AxisRecorderIdentityDto(IdDto deviceId, string displayName) : base(displayName)
    {
        DeviceId = deviceId;
    }

    /// <summary>
    /// Passes null to the display-name base constructor, so DisplayName starts null until the
    /// serializer fills it.
    /// </summary>
    public AxisRecorderIdentityDto() : base(null!)
    {
    }

    [JsonInclude]
    public IdDto DeviceId { get; set; } = null!;
}
