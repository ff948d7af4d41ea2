/*
 * Places one item in a grid view. Besides the shared layout data, it records the item's row,
 * column, width and height as plain integers, plus a digital preset name. Nothing here checks
 * these numbers against the owning grid's Rows and Columns, so callers keep them in range.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.Services.Views.Layout;

[Dto]
public class GridLayoutItemDto : LayoutItemDto
{
    /// <summary>
    /// After this constructor every integer is 0 and DigitalPresetName is null, until a setter or
    /// JSON fills them.
    /// </summary>
    public GridLayoutItemDto()
    {
    }

    /// <summary>
    /// Chains to the next constructor with id and version both null. Row comes before column here,
    /// while GridViewFrameDto takes columns before rows; both are int, so a swap would still
    /// compile.
    /// </summary>
    public GridLayoutItemDto(Guid viewServerId, int? viewId, int index, int row, int column, int width, int height, string digitalPresetName, QualityLevel qualityLevel, ViewType viewType) : this(null, null, viewServerId, viewId, index, row, column, width, height, digitalPresetName, qualityLevel, viewType)
    {
    }

    /// <summary>
    /// This constructor and the serverId one below assign the five grid fields identically, so a
    /// new field has to be assigned in both.
    /// </summary>
    public GridLayoutItemDto(int? id, int? version, Guid viewServerId, int? viewId, int index, int row, int column, int width, int height, string digitalPresetName, QualityLevel qualityLevel, ViewType viewType) : base(id, version, viewServerId, viewId, index, qualityLevel, viewType)
    {
        Row = row;
        Column = column;
        Width = width;
        Height = height;
        DigitalPresetName = digitalPresetName;
    }

    public GridLayoutItemDto(Guid serverId, int? id, int? version, Guid viewServerId, int? viewId, int index, int row, int column, int width, int height, string digitalPresetName, QualityLevel qualityLevel, ViewType viewType) : base(serverId, id, version, viewServerId, viewId, index, qualityLevel, viewType)
    {
        Row = row;
        Column = column;
        Width = width;
        Height = height;
        DigitalPresetName = digitalPresetName;
    }

    [JsonInclude]
    public int Row { get; set; }

    [JsonInclude]
    public int Column { get; set; }

    [JsonInclude]
    public int Width { get; set; }

    [JsonInclude]
    public int Height { get; set; }

    [JsonInclude]
    public string DigitalPresetName { get; set; }

}
