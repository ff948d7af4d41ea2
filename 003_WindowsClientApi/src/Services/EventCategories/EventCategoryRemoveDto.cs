/*
 * Request that removes an event category on a server, giving both its string id and its name;
 * serverId goes to the Dto base constructor.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.EventCategories
{
    [Dto]
    public class EventCategoryRemoveDto : Dto
    {
        public EventCategoryRemoveDto(Guid serverId, string id, string name) : base(serverId)
        {
            Id = id;
            Name = name;
        }

        public EventCategoryRemoveDto()
        {
        }

        [JsonInclude]
        public string Id { get; set; }

        [JsonInclude]
        public string Name { get; set; }
    }
}
