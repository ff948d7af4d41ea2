/*
 * A view frame that points at one camera through an IdDto, on top of the name and access data kept
 * by ViewFrameDto.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class CameraViewFrameDto: ViewFrameDto
{
    public CameraViewFrameDto()
    {
        // Gives CameraId a non-null IdDto built from Guid.Empty and 0, so a default instance, or
        // one read from JSON without CameraId, has a value to read. The other constructors store
        // whatever is passed, null included.
        CameraId = new IdDto(Guid.Empty, 0);
    }

    public CameraViewFrameDto(string name, IdDto cameraId) : base(name)
    {
        CameraId = cameraId;
    }

    public CameraViewFrameDto(int? id, int? version, string name, IdDto cameraId, bool hasEditAccess = false, bool hasMoveAccess = false, bool hasRemoveAccess = false) : base(id, version, name, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
        CameraId = cameraId;
    }

    public CameraViewFrameDto(Guid serverId, int? id, int? version, string name, IdDto cameraId) : base(serverId, id, version, name)
    {
        CameraId = cameraId;
    }

    [JsonInclude]
    public IdDto CameraId { get; set; }
}
