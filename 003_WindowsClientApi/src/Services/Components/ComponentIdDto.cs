/*
 * Request that names one component by its string id, with the target server id passed to the Dto
 * base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Components
{
    [Dto]
    public class ComponentIdDto : Dto
    {
        public ComponentIdDto(Guid serverId, string id) : base(serverId)
        {
            Id = id;
        }

        public ComponentIdDto()
        {
        }

        [JsonInclude]
        public string Id { get; set; }
    }
}
