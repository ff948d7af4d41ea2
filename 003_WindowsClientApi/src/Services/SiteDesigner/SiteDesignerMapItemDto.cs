/*
 * One item placed on a site map, identified by ItemId, with a color string and a latitude and
 * longitude position. SiteDesignerMapDto holds a list of these.
 */
namespace WindowsClientApi.Services.SiteDesigner;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;

[Dto]
public class SiteDesignerMapItemDto : Common.Dto
{
    public SiteDesignerMapItemDto(
        string itemId,
        string color,
        double latitude,
        double longitude)
    {
        ItemId = itemId;
        Color = color;
        Latitude = latitude;
        Longitude = longitude;
    }

    public SiteDesignerMapItemDto()
    {
    }

    [JsonInclude]
    public string ItemId { get; set; } = null!;

    /// <summary>
    /// Kept as the raw string passed in; no format is enforced here.
    /// </summary>
    [JsonInclude]
    public string Color { get; set; } = null!;

    [JsonInclude]
    public double Latitude { get; set; }

    [JsonInclude]
    public double Longitude { get; set; }
}
