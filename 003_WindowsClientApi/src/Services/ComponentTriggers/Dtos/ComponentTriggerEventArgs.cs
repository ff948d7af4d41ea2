/*
 * Abstract base for trigger-level events that adds the trigger id to the component and group ids
 * from ComponentTriggerGroupEventArgs.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto(DtoTypeUsage.Composition)]
public abstract class ComponentTriggerEventArgs : ComponentTriggerGroupEventArgs
{
    protected ComponentTriggerEventArgs(string componentId, string componentTriggerGroupId, string componentTriggerId) : base(componentId, componentTriggerGroupId)
    {
        ComponentTriggerId = componentTriggerId;
    }

    /// <summary>
    /// Leaves ComponentTriggerId null; ComponentTriggerUpdatedEventArgs builds its empty instances
    /// through this constructor.
    /// </summary>
    protected ComponentTriggerEventArgs() { }

    [JsonInclude]
    public string ComponentTriggerId { get; set; }
}
