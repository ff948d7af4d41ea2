/*
 * Serializable description of the device behind I/O ports: id, address, name, host name and HTTP
 * port. All fields are set after construction; the two constructors differ only in whether a
 * server id goes to the base.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.IO
{
    [DtoAttribute]
    public class IOPortDeviceDto : Dto
    {
        public IOPortDeviceDto()
        {
        }

        public IOPortDeviceDto(Guid serverId)
            : base(serverId)
        {
        }

        [JsonInclude]
        public int Id { get; set; }

        [JsonInclude]
        public string Address { get; set; }

        [JsonInclude]
        public string Name { get; set; }

        [JsonInclude]
        public string HostName { get; set; }

        [JsonInclude]
        public int HttpPort { get; set; }
    }
}
