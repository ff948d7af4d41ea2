/*
 * Trigger-removed event payload; it adds no fields and carries only the component, group and
 * trigger ids from ComponentTriggerEventArgs.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerRemovedEventArgs(string componentId, string componentTriggerGroupId, string componentTriggerId) : ComponentTriggerEventArgs(componentId, componentTriggerGroupId, componentTriggerId)
{
    public ComponentTriggerRemovedEventArgs() : this(default!, default!, default!)
    {
    }
}
