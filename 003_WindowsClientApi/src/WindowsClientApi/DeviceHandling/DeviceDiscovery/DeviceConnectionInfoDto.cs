/*
 * Carries only a server id, address and port for reaching a device, with no credentials; all three
 * values are set once in the constructor.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System;
    using System.Runtime.Serialization;
    using Common;

    [DataContract]
    public class DeviceConnectionInfoDto : Dto
    {
        public DeviceConnectionInfoDto(Guid serverId,
            string address,
            int port)
            : base(serverId)
        {
            Address = address;
            Port = port;
        }

        [DataMember]
        public string Address { get; private set; }

        [DataMember]
        public int Port { get; private set; }
    }
}
