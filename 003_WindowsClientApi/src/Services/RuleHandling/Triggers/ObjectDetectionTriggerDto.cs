/*
 * Same shape as MotionDetectionTriggerDto, with nullable camera and device ids plus a hysteresis
 * time. It is tagged ObjectDetection and registered with JSON discriminator 10.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class ObjectDetectionTriggerDto: TriggerDto
{
    public ObjectDetectionTriggerDto(int? id, int? version) : base(id, version, TriggerType.ObjectDetection)
    { }

    public ObjectDetectionTriggerDto()
    {}

    [JsonInclude]
    public int? CameraId { get; set; }

    [JsonInclude]
    public int? DeviceId { get; set; }

    [JsonInclude]
    public TimeSpan Hysteresis { get; set; }
}
