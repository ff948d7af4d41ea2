/*
 * Map image with its width, height and the latitude and longitude of its top-left and bottom-right
 * corners, plus a list of placed items. The constructor stores each value and copies the items
 * into a new list.
 */
namespace WindowsClientApi.Services.SiteDesigner;

using System.Text.Json.Serialization;
using JetBrains.Annotations;
using WindowsClientApi.Common;

[Dto]
public class SiteDesignerMapDto : Common.Dto
{
    public SiteDesignerMapDto(
        string name,
        string image,
        [CanBeNull]
        Uri imageUrl,
        double width,
        double height,
        double topLeftLatitude,
        double topLeftLongitude,
        double bottomRightLatitude,
        double bottomRightLongitude,
        IReadOnlyList<SiteDesignerMapItemDto> mapItems)
    {
        Name = name;
        Image = image;
        ImageUrl = imageUrl;
        Width = width;
        Height = height;
        TopLeftLatitude = topLeftLatitude;
        TopLeftLongitude = topLeftLongitude;
        BottomRightLatitude = bottomRightLatitude;
        BottomRightLongitude = bottomRightLongitude;
        // ToList takes a snapshot, so later changes to the caller's collection do not show up
        // here. A null mapItems throws ArgumentNullException.
        MapItems = mapItems.ToList();
    }

    public SiteDesignerMapDto()
    {
    }

    [JsonInclude]
    public IReadOnlyList<SiteDesignerMapItemDto> MapItems { get; set; } = null!;

    [JsonInclude]
    public string Name { get; set; } = null!;

    [JsonInclude]
    public string Image { get; set; } = null!;

    /// <summary>
    /// Can hold null when the constructor received a null imageUrl.
    /// </summary>
    [JsonInclude]
    public Uri ImageUrl { get; set; } = null!;

    [JsonInclude]
    public double Width { get; set; }

    [JsonInclude]
    public double Height { get; set; }

    [JsonInclude]
    public double TopLeftLatitude { get; set; }

    [JsonInclude]
    public double TopLeftLongitude { get; set; }

    [JsonInclude]
    public double BottomRightLatitude { get; set; }

    [JsonInclude]
    public double BottomRightLongitude { get; set; }
}
