/*
 * Request to set the tilt orientation of a discovered device. The device is identified by its
 * connection data and a discovery id string, and the server Guid is passed to the Dto base. The
 * three values are stored as given and are not checked here.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.DeviceCredentials;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class SetTiltOrientationDto : Dto
{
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

    public SetTiltOrientationDto()
    {
    }

    [JsonInclude]
    public DiscoveredDeviceConnectionDto DiscoveredDeviceConnection { get; set; }

    [JsonInclude]
    public string DiscoveryId { get; set; }

    [JsonInclude]
    public TiltOrientationType TiltOrientation { get; set; }
}
