/*
 * Request for an event category on a server carrying its id with a name, a color and an optional
 * keep time; serverId goes to the Dto base constructor, and a null KeepTime is written as JSON
 * null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.EventCategories;

[Dto]
public class EventCategoryUpdateDto : Dto
{
    public EventCategoryUpdateDto(Guid serverId, string id, string name, string color, TimeSpan? keepTime) : base(serverId)
    {
        Id = id;
        Name = name;
        Color = color;
        KeepTime = keepTime;
    }

    public EventCategoryUpdateDto()
    {
    }

    [JsonInclude]
    public string Id { get; set; }

    [JsonInclude]
    public string Name { get; set; }

    [JsonInclude]
    public string Color { get; set; }

    [JsonInclude]
    public TimeSpan? KeepTime { get; set; }
}
