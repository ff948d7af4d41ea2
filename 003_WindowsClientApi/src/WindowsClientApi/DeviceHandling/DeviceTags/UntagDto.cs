/*
 * Serializable request to remove a tag from a set of devices on a given server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceTags
{
    [DtoAttribute]
    public class UntagDto : Dto
    {
        public UntagDto(int tagId, IReadOnlyList<int> deviceIds, Guid serverId) : base(serverId)
        {
            TagId = tagId;
            // ToList copies the ids, so later changes to the caller's list do not reach this
            // object; a null list throws ArgumentNullException.
            DeviceIds = deviceIds.ToList();
        }

        public UntagDto()
        {
        }

        [JsonInclude]
        public int TagId { get; set; }

        [JsonInclude]
        public IReadOnlyList<int> DeviceIds { get; set; }
    }
}
