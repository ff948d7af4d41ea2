using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.DeviceCredentials;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    /// <summary>
    /// Dto to use when requesting a device's credentials.
    /// This object is basically the query (unicast request) as descibed in the WS-discovery specification.
    /// </summary>
    [DataContract]
    public class DeviceCredentialsRequestDto : Dto
    {
        /// <summary>
        /// The constructor of <see cref="DeviceCredentialsRequestDto"/>.
        /// </summary>
        public DeviceCredentialsRequestDto(Guid serverId, ConnectionInfoDto connectionInfoDto, string discoveryId) : base(serverId)
        {
            // serverId goes to the Dto base. Neither the connection info nor the discovery id is
            // checked for null. The private setters leave this constructor as the only public way
            // to set them.
            ConnectionInfoDto = connectionInfoDto;
            DiscoveryId = discoveryId;
        }

        /// <summary>
        /// Holds the returned XAddr of the device, http or https. 
        /// </summary>
        [DataMember]
        public ConnectionInfoDto ConnectionInfoDto { get; private set; }
        
        /// <summary>
        /// Discovery Id for this particular instance of this object.
        /// </summary>
        [DataMember]
        public string DiscoveryId { get; private set; }
    }
}
