/*
 * Layout item with a dwell time and a preset name and token, stored next to the shared layout
 * fields. Its constructors chain the same way as MapLayoutItemDto's.
 */
namespace WindowsClientApi.Services.Views.Layout;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class SequenceLayoutItemDto : LayoutItemDto
{
    public SequenceLayoutItemDto()
    {
    }

    /// <summary>
    /// Forwards null id and version; for example, (sId, 7, 2, 10, ...) becomes (null, null, sId, 7,
    /// 2, 10, ...).
    /// </summary>
    public SequenceLayoutItemDto(
        Guid viewServerId,
        int? viewId,
        int index,
        int dwellTime,
        string presetName,
        string presetToken,
        QualityLevel qualityLevel,
        ViewType viewType) : this(
            null,
            null,
            viewServerId,
            viewId,
            index,
            dwellTime,
            presetName,
            presetToken,
            qualityLevel,
            viewType)
    {
    }

    public SequenceLayoutItemDto(
        int? id,
        int? version,
        Guid viewServerId,
        int? viewId,
        int index,
        int dwellTime,
        string presetName,
        string presetToken,
        QualityLevel qualityLevel,
        ViewType viewType) : base(id, version, viewServerId, viewId, index, qualityLevel, viewType)
    {
        DwellTime = dwellTime;
        PresetName = presetName;
        PresetToken = presetToken;
    }

    /// <summary>
    /// Duplicates the id-and-version body because the serverId variant needs its own base call.
    /// </summary>
    public SequenceLayoutItemDto(
        Guid serverId,
        int? id,
        int? version,
        Guid viewServerId,
        int? viewId,
        int index,
        int dwellTime,
        string presetName,
        string presetToken,
        QualityLevel qualityLevel,
        ViewType viewType) : base(serverId, id, version, viewServerId, viewId, index, qualityLevel, viewType)
    {
        DwellTime = dwellTime;
        PresetName = presetName;
        PresetToken = presetToken;
    }

    [JsonInclude]
    public int DwellTime { get; set; }
    /// <summary>
    /// The property is nullable although the constructor parameters are not, so deserialized items
    /// may lack a preset.
    /// </summary>
    [JsonInclude]
    public string? PresetName { get; set; }
    [JsonInclude]
    public string? PresetToken { get; set; }
}
