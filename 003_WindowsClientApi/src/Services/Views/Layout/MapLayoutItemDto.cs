/*
 * Layout item placed on a map at PosX and PosY, with icon and label parameters. Its three
 * constructors chain: the shortest supplies null id and version, and the other two differ only in
 * whether a server id goes to the base.
 */
namespace WindowsClientApi.Services.Views.Layout;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class MapLayoutItemDto : LayoutItemDto
{
    public MapLayoutItemDto()
    {
    }

    /// <summary>
    /// Example: new MapLayoutItemDto(sId, 5, 0, ...) becomes this(null, null, sId, 5, 0, ...),
    /// which reaches LayoutItemDto with id and version null.
    /// </summary>
    public MapLayoutItemDto(
        Guid viewServerId,
        int? viewId,
        int index,
        double posX,
        double posY,
        IconParametersDto iconParameters,
        LabelParametersDto labelParameters,
        QualityLevel qualityLevel,
        ViewType viewType) : this(
            null,
            null,
            viewServerId,
            viewId,
            index,
            posX,
            posY,
            iconParameters,
            labelParameters,
            qualityLevel,
            viewType)
    {
    }

    public MapLayoutItemDto(
        int? id,
        int? version,
        Guid viewServerId,
        int? viewId,
        int index,
        double posX,
        double posY,
        IconParametersDto iconParameters,
        LabelParametersDto labelParameters,
        QualityLevel qualityLevel,
        ViewType viewType) : base(id, version, viewServerId, viewId, index, qualityLevel, viewType)
    {
        PosX = posX;
        PosY = posY;
        // The iconParameters and labelParameters arguments land in properties whose names end in
        // Dto.
        IconParametersDto = iconParameters;
        LabelParametersDto = labelParameters;
    }

    /// <summary>
    /// Repeats the previous body because it has to call a different base overload to pass serverId.
    /// </summary>
    public MapLayoutItemDto(
        Guid serverId,
        int? id,
        int? version,
        Guid viewServerId,
        int? viewId,
        int index,
        double posX,
        double posY,
        IconParametersDto iconParameters,
        LabelParametersDto labelParameters,
        QualityLevel qualityLevel,
        ViewType viewType) : base(serverId, id, version, viewServerId, viewId, index, qualityLevel, viewType)
    {
        PosX = posX;
        PosY = posY;
        IconParametersDto = iconParameters;
        LabelParametersDto = labelParameters;
    }

    [JsonInclude]
    public double PosX { get; set; }

    [JsonInclude]
    public double PosY { get; set; }

    [JsonInclude]
    public IconParametersDto IconParametersDto { get; set; }

    [JsonInclude]
    public LabelParametersDto LabelParametersDto { get; set; }
}
