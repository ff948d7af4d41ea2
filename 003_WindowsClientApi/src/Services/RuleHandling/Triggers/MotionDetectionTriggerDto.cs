/*
 * A motion detection trigger with nullable camera and device ids and a hysteresis time. Each id
 * serializes as null when unset.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class MotionDetectionTriggerDto: TriggerDto
{
    public MotionDetectionTriggerDto(int? id, int? version) : base(id, version, TriggerType.MotionDetection)
    { }

    public MotionDetectionTriggerDto()
    {}

    [JsonInclude] public int? CameraId { get; set; }

    [JsonInclude] public int? DeviceId { get; set; }

    [JsonInclude] public TimeSpan Hysteresis { get; set; }
}
