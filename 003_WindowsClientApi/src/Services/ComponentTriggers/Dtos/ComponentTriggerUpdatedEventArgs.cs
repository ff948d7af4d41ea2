/*
 * Trigger-updated event payload with no fields of its own, built with explicit constructors that
 * forward to ComponentTriggerEventArgs instead of a primary constructor.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerUpdatedEventArgs : ComponentTriggerEventArgs
{
    public ComponentTriggerUpdatedEventArgs()
    {
    }

    public ComponentTriggerUpdatedEventArgs(string componentId, string componentTriggerGroupId, string componentTriggerId) : base(componentId, componentTriggerGroupId, componentTriggerId)
    {
    }
}
