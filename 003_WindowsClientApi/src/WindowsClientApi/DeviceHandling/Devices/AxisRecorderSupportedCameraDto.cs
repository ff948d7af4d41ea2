/*
 * Pairs a camera id with a flag saying whether an Axis recorder supports it, and passes the server
 * id to the Dto base.
 */
using System;
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class AxisRecorderSupportedCameraDto : Dto
{
    /// <summary>
    /// Both values are stored as given, with no check.
    /// </summary>
    public AxisRecorderSupportedCameraDto(Guid serverId, IdDto cameraId, bool isSupportedByAxisRecorder) : base(serverId)
    {
        CameraId = cameraId;
        IsSupportedByAxisRecorder = isSupportedByAxisRecorder;
    }

    // Required for json deserialization
    public AxisRecorderSupportedCameraDto() {}

    [JsonInclude]
    public IdDto? CameraId { get; set; }
    
    [JsonInclude]
    public bool IsSupportedByAxisRecorder { get; set; }
}
