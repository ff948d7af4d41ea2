/*
 * Abstract base for items placed in a layout. Each one points at a view by server id and optional
 * view id, with a position index, quality level and view type. Five variants share it through
 * JsonDerivedType discriminators 0 to 4.
 */
namespace WindowsClientApi.Services.Views.Layout;

using System.Text.Json.Serialization;
using WindowsClientApi.Services.Views;
using WindowsClientApi.Services.Views.ViewFrame;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

[JsonDerivedType(typeof(FolderLayoutItemDto), 0)]
[JsonDerivedType(typeof(GridLayoutItemDto), 1)]
[JsonDerivedType(typeof(HotspotLayoutItemDto), 2)]
[JsonDerivedType(typeof(MapLayoutItemDto), 3)]
[JsonDerivedType(typeof(SequenceLayoutItemDto), 4)]
[Dto]
public abstract class LayoutItemDto : DBDto
{
    protected LayoutItemDto()
    {
    }

    /// <summary>
    /// Forwards null id and version to the next constructor, which hands them to DBDto along with
    /// the layout fields.
    /// </summary>
    protected LayoutItemDto(Guid viewServerId, int? viewId, int index, QualityLevel qualityLevel, ViewType viewType) : this(
        null,
        null,
        viewServerId,
        viewId,
        index,
        qualityLevel,
        viewType)
    {
    }

    protected LayoutItemDto(int? id, int? version, Guid viewServerId, int? viewId, int index, QualityLevel qualityLevel, ViewType viewType) : base(id, version)
    {
        ViewServerId = viewServerId;
        ViewId = viewId;
        Index = index;
        QualityLevel = qualityLevel;
        ViewType = viewType;
    }

    /// <summary>
    /// Same field assignments as the previous constructor, except that serverId is also passed to
    /// DBDto.
    /// </summary>
    protected LayoutItemDto(Guid serverId, int? id, int? version, Guid viewServerId, int? viewId, int index, QualityLevel qualityLevel, ViewType viewType) : base(serverId, id, version)
    {
        ViewServerId = viewServerId;
        ViewId = viewId;
        Index = index;
        QualityLevel = qualityLevel;
        ViewType = viewType;
    }

    /// <summary>
    /// Nullable, so an item may reference no view id.
    /// </summary>
    [JsonInclude]
    public int? ViewId { get; set; }
    [JsonInclude]
    public Guid ViewServerId { get; set; }

    /// <summary>
    /// No constructor sets this; it stays null unless assigned or present in the JSON.
    /// </summary>
    [JsonInclude]
    public ViewFrameDto? ViewFrameToCreateOrUpdate { get; set; }

    [JsonInclude]
    public int Index { get; set; }

    [JsonInclude]
    public QualityLevel QualityLevel { get; set; }

    [JsonInclude]
    public ViewType ViewType { get; set; }
}
