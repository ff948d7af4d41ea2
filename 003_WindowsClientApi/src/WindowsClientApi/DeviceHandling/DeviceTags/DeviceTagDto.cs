/*
 * Serializable device tag: a named tag plus the ids of the devices carrying it, built on the
 * database DTO base with server id, id and version.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceTags
{
    [DtoAttribute]
    public class DeviceTagDto : DBDto
    {
        /// <summary>
        /// Shortcut that passes the static ServerGuid as the server id to the full constructor.
        /// </summary>
        public DeviceTagDto(int? id, int? version, string name, IReadOnlyList<int> deviceIds) :
            this(ServerGuid, id, version, name, deviceIds)
        {
        }

        public DeviceTagDto(Guid serverId, int? id, int? version, string name, IReadOnlyList<int> deviceIds) : base(serverId, id, version)
        {
            Name = name;
            // Stores the caller's list reference as it is, without copying.
            DeviceIds = deviceIds;
        }

        public DeviceTagDto()
        {
        }

        [JsonInclude]
        public string Name { get; set; }

        [JsonInclude]
        public IReadOnlyList<int> DeviceIds { get; set; }
    }
}
