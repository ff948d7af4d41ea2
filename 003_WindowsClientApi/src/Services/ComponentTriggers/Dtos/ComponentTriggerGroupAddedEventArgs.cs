/*
 * Group-added event payload; it adds no fields and carries only the component and group ids from
 * ComponentTriggerGroupEventArgs.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerGroupAddedEventArgs(string componentId, string componentTriggerGroupId) : ComponentTriggerGroupEventArgs(componentId, componentTriggerGroupId)
{
    public ComponentTriggerGroupAddedEventArgs() : this(default!, default!)
    {
    }
}
