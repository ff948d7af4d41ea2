/*
 * Request to verify a discovered device. It names the server by Guid, gives the connection details
 * found during discovery and carries the discovery ID of the device.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System;
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;
    using WindowsClientApi.DeviceHandling.DeviceCredentials;

    [DataContract]
    public class VerifyDeviceRequestDto : Dto
    {
        public VerifyDeviceRequestDto(
            Guid serverId,
            DiscoveredDeviceConnectionDto discoveredDeviceConnectionDto,
            string discoveryId)
            : base(serverId)
        {
            DiscoveredDeviceConnectionDto = discoveredDeviceConnectionDto;
            DiscoveryId = discoveryId;
        }

        [DataMember]
        public DiscoveredDeviceConnectionDto DiscoveredDeviceConnectionDto { get; private set; }

        [DataMember]
        public string DiscoveryId { get; private set; }
    }
}
