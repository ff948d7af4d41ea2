/*
 * Event payload for an added trigger; it adds no fields and carries only the component, group and
 * trigger ids from ComponentTriggerEventArgs.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerAddedEventArgs(string componentId, string componentTriggerGroupId, string componentTriggerId) : ComponentTriggerEventArgs(componentId, componentTriggerGroupId, componentTriggerId)
{
    public ComponentTriggerAddedEventArgs() : this(default!, default!, default!)
    {
    }
}
