/*
 * A trigger with no fields beyond TriggerDto. The id constructor tags it
 * BodyWornActivatedLiveStream, and JSON discriminator 12 identifies it.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class BodyWornActivatedLiveStreamTriggerDto : TriggerDto
{
    public BodyWornActivatedLiveStreamTriggerDto() { }

    public BodyWornActivatedLiveStreamTriggerDto(int? id, int? version) : base(id, version, TriggerType.BodyWornActivatedLiveStream)
    {

    }
}
