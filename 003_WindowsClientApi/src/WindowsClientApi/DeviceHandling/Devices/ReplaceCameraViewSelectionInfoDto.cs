/*
 * Names the old and new camera ids for a view replacement; instances are filled only through
 * setters or deserialization.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class ReplaceCameraViewSelectionInfoDto
{
    public ReplaceCameraViewSelectionInfoDto()
    {
    }

    [JsonInclude] public IdDto OldCameraId { get; set; }
    [JsonInclude] public IdDto NewCameraId { get; set; }
}
