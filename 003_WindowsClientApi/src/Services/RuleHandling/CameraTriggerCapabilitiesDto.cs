/*
 * Reports, for one camera paired with a device, whether rules may trigger on tampering or on line
 * crossing; both flags start false until set.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.Services.RuleHandling;

[Dto]
public class CameraTriggerCapabilitiesDto: Dto
{
    [JsonInclude]
    public MinimalCameraDto Camera { get; set; }

    [JsonInclude]
    public MinimalDeviceDto Device { get; set; }

    [JsonInclude]
    public bool CanTriggerOnTampering { get; set; }

    [JsonInclude]
    public bool CanTriggerOnCrossLine { get; set; }

    /// <summary>
    /// Only constructor, so callers and the JSON serializer set every property after creation.
    /// </summary>
    public CameraTriggerCapabilitiesDto() { }
}
