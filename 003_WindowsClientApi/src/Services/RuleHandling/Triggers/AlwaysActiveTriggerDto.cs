/*
 * A trigger with no data of its own. Only its TriggerType, AlwaysActive, set by the id
 * constructor, and discriminator 1 set it apart.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class AlwaysActiveTriggerDto: TriggerDto
{
    public AlwaysActiveTriggerDto(int? id, int? version) : base(id, version, TriggerType.AlwaysActive)
    {
    }

    public AlwaysActiveTriggerDto()
    {
    }
}
