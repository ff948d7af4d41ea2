/*
 * A trigger tagged ManualRecording with no fields of its own, set apart only by its type and JSON
 * discriminator 7.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class ManualRecordingTriggerDto: TriggerDto
{
    public ManualRecordingTriggerDto(int? id, int? version) : base(id, version, TriggerType.ManualRecording)
    {
    }

    public ManualRecordingTriggerDto()
    {
    }
}
