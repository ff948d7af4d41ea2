/*
 * Root of the trigger event types, deriving from ServerEventArgs and holding the component id and
 * trigger group id that each group and trigger event here carries.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto(DtoTypeUsage.Composition)]
public abstract class ComponentTriggerGroupEventArgs : ServerEventArgs
{
    protected ComponentTriggerGroupEventArgs(string componentId, string componentTriggerGroupId)
    {
        ComponentId = componentId;
        ComponentTriggerGroupId = componentTriggerGroupId;
    }

    /// <summary>
    /// Leaves both ids null so that subclasses can be created empty and filled by the serializer.
    /// </summary>
    protected ComponentTriggerGroupEventArgs() { }

    [JsonInclude]
    public string ComponentId { get; set; }

    [JsonInclude]
    public string ComponentTriggerGroupId { get; set; }
}
