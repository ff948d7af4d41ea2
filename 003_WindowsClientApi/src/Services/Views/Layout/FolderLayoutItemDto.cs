/*
 * A folder entry in a container frame's layout. It adds nothing to LayoutItemDto, and its own type
 * is what lets FolderViewFrameDto keep a typed list of these items.
 */
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.Services.Views.Layout;

[Dto]
public class FolderLayoutItemDto : LayoutItemDto
{
    /// <summary>
    /// System.Text.Json uses a public parameterless constructor like this one when it builds an
    /// instance from JSON.
    /// </summary>
    public FolderLayoutItemDto()
    {
    }
    
    /// <summary>
    /// Chains with null id and version, and passes every other value through to the base in the
    /// same order.
    /// </summary>
    public FolderLayoutItemDto(Guid viewServerId, int? viewId, int index, QualityLevel qualityLevel, ViewType viewType) : this(null, null, viewServerId, viewId, index, qualityLevel, viewType)
    {
    }

    public FolderLayoutItemDto(int? id, int? version, Guid viewServerId, int? viewId, int index, QualityLevel qualityLevel, ViewType viewType) : base(id, version, viewServerId, viewId, index, qualityLevel, viewType)
    {
    }

    public FolderLayoutItemDto(Guid serverId, int? id, int? version, Guid viewServerId, int? viewId, int index, QualityLevel qualityLevel, ViewType viewType) : base(serverId, id, version, viewServerId, viewId, index, qualityLevel, viewType)
    {
    }
}
