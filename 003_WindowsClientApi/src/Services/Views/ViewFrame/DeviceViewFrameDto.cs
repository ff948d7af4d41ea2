/*
 * A view frame that refers to one device through an IdDto, on top of the name and access data from
 * ViewFrameDto.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class DeviceViewFrameDto: ViewFrameDto
{
    public DeviceViewFrameDto()
    {
        // Starts DeviceId as a non-null IdDto made from Guid.Empty and 0. JSON without DeviceId
        // leaves it that way, while the other constructors accept any IdDto, null included.
        DeviceId = new IdDto(Guid.Empty, 0);
    }

    public DeviceViewFrameDto(string name, IdDto deviceId) : base(name)
    {
        DeviceId = deviceId;
    }

    public DeviceViewFrameDto(int? id, int? version, string name, IdDto deviceId, bool hasEditAccess = false, bool hasMoveAccess = false, bool hasRemoveAccess = false) : base(id, version, name, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
        DeviceId = deviceId;
    }

    public DeviceViewFrameDto(Guid serverId, int? id, int? version, string name, IdDto deviceId) : base(serverId, id, version, name)
    {
        DeviceId = deviceId;
    }

    [JsonInclude]
    public IdDto DeviceId { get; set; }
}
