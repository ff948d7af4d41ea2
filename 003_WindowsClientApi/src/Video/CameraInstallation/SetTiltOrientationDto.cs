/*
 * Request to set the tilt orientation of a discovered device. The server is named through the Dto
 * base. The request also holds the connection to the device, its discovery id string and the
 * wanted TiltOrientationType.
 */
using System;
using System.Runtime.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.DeviceCredentials;

namespace WindowsClientApi.Video.CameraInstallation
{
    [DataContract]
    public class SetTiltOrientationDto : Dto
    {
        /// <summary>
        /// Stores every value without checks, so a null connection or a null discovery id passes
        /// through unchanged.
        /// </summary>
        public SetTiltOrientationDto(
            Guid serverId,
            DiscoveredDeviceConnectionDto discoveredDeviceConnection,
            string discoveryId,
            TiltOrientationType tiltOrientation)
            : base(serverId)
        {
            DiscoveredDeviceConnection = discoveredDeviceConnection;
            DiscoveryId = discoveryId;
            TiltOrientation = tiltOrientation;
        }

        [DataMember]
        public DiscoveredDeviceConnectionDto DiscoveredDeviceConnection { get; private set; }

        [DataMember]
        public string DiscoveryId { get; private set; }

        [DataMember]
        public TiltOrientationType TiltOrientation { get; private set; }
    }
}
