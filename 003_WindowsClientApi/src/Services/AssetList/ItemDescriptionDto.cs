namespace WindowsClientApi.Services.AssetList;

/// <summary>
///     Contains device item description data fetched from the Asset Management Service API
/// </summary>
[Dto]
public class ItemDescriptionDto : Dto
{
    /// <summary>
    ///     Gets the serial number.
    /// </summary>
    [JsonInclude]
    public string Serial { get; set; }

    /// <summary>
    ///     Gets the devices product data.
    /// </summary>
    [JsonInclude]
    public ProductDto Product { get; set; }

    /// <summary>
    ///     Gets the devices model data.
    /// </summary>
    [JsonInclude]
    public string Model { get; set; }

    /// <summary>
    ///     Gets the data device status.
    /// </summary>
    [JsonInclude]
    public StatusDto Status { get; set; }

    /// <summary>
    ///     Gets the name of the service handling the data fetching.
    /// </summary>
    [JsonInclude]
    public string Name { get; set; }
}
