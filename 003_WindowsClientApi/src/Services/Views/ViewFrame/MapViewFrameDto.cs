/*
 * A view frame holding a map: the file name and checksum of its image, MapLayoutItemDto entries in
 * Layouts, and an optional MapImageConfigurationDto.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.Layout;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class MapViewFrameDto: ContainerViewFrameDto<MapLayoutItemDto>
{
    public MapViewFrameDto()
    {
    }

    public MapViewFrameDto(string name, string fileName, byte[] checkSum, IList<MapLayoutItemDto> layouts) : base(name, layouts)
    {
        FileName = fileName;
        // Stores the caller's checksum array itself, not a copy, so later changes to that array
        // show up here. System.Text.Json writes byte[] as a Base64 string.
        Checksum = checkSum;
    }

    public MapViewFrameDto(int? id, int? version, string name, string fileName, byte[] checkSum, IList<MapLayoutItemDto> layouts, bool hasEditAccess = false, bool hasMoveAccess = false, bool hasRemoveAccess = false) : base(id, version, name, layouts, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
        FileName = fileName;
        Checksum = checkSum;
    }

    public MapViewFrameDto(Guid serverId, int? id, int? version, string name, string fileName, byte[] checkSum, IList<MapLayoutItemDto> layouts) : base(serverId, id, version, name, layouts)
    {
        FileName = fileName;
        Checksum = checkSum;
    }

    [JsonInclude]
    public string FileName { get; set; }

    [JsonInclude]
    public byte[] Checksum { get; set; }

    /// <summary>
    /// No constructor sets this, so it is null unless it is assigned or present in the JSON.
    /// </summary>
    [JsonInclude]
    public MapImageConfigurationDto MapImageConfiguration { get; set; }
}
