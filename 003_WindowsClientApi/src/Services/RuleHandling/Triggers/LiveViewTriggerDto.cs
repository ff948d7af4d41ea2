/*
 * A trigger tagged LiveView whose only field beyond TriggerDto is a nullable CameraId.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class LiveViewTriggerDto: TriggerDto
{
    public LiveViewTriggerDto(
        int? id,
        int? version) : base(id, version, TriggerType.LiveView)
    {}

    public LiveViewTriggerDto()
    {}

    [JsonInclude] public int? CameraId { get; set; }
}
