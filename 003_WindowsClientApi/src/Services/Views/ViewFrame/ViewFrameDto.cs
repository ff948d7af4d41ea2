/*
 * Abstract base for every kind of view frame. It holds the name and three access flags, and its
 * JsonDerivedType list lets System.Text.Json write and read any frame through a ViewFrameDto
 * reference.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
[JsonDerivedType(typeof(CameraViewFrameDto), 0)]
[JsonDerivedType(typeof(DeviceViewFrameDto), 1)]
[JsonDerivedType(typeof(FolderViewFrameDto), 2)]
[JsonDerivedType(typeof(GridViewFrameDto), 3)]
[JsonDerivedType(typeof(HotspotViewFrameDto), 4)]
[JsonDerivedType(typeof(LabelViewFrameDto), 5)]
[JsonDerivedType(typeof(MapViewFrameDto), 6)]
[JsonDerivedType(typeof(SequenceViewFrameDto), 7)]
[JsonDerivedType(typeof(WebpageViewFrameDto), 8)]
public abstract class ViewFrameDto : DBDto
{
    protected ViewFrameDto()
    {
    }

    protected ViewFrameDto(string name)
    {
        Name = name;
    }

    /// <summary>
    /// Only this constructor sets the access flags. The name-only and serverId constructors leave
    /// all three false, so derived constructors built on them do too.
    /// </summary>
    protected ViewFrameDto(int? id, int? version, string name, bool hasEditAccess = false, bool hasMoveAccess = false, bool hasRemoveAccess = false) : base(id, version)
    {
        Name = name;
        HasEditAccess = hasEditAccess;
        HasMoveAccess = hasMoveAccess;
        HasRemoveAccess = hasRemoveAccess;
    }

    protected ViewFrameDto(Guid serverId, int? id, int? version, string name) : base(serverId, id, version)
    {
        Name = name;
    }

    [JsonInclude]
    public string Name { get; set; }

    [JsonInclude]
    public bool HasEditAccess { get; set; }

    [JsonInclude]
    public bool HasMoveAccess { get; set; }

    [JsonInclude]
    public bool HasRemoveAccess { get; set; }
}
