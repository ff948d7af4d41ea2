/*
 * Names an image file tied to a data content id, with a separate FilePath that no constructor
 * sets.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class MapImageConfigurationDto : Dto
{
    /// <summary>
    /// Passes serverId to the Dto base. FilePath stays null until it is assigned directly or read
    /// from JSON.
    /// </summary>
    public MapImageConfigurationDto(Guid serverId, Guid dataContentId, string fileName) : base(serverId)
    {
        DataContentId = dataContentId;
        FileName = fileName;
    }

    public MapImageConfigurationDto()
    {
    }

    [JsonInclude]
    public Guid DataContentId { get; set; }

    [JsonInclude]
    public string FileName { get; set; }

    [JsonInclude]
    public string FilePath { get; set; }
}
