/*
 * Describes one component trigger: the component, group and trigger ids that locate it, a display
 * name and its list of parameter definitions. Each property is JSON-included with a public setter,
 * so the serializer can fill it after the parameterless constructor runs.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerDto(
    string componentId,
    string componentTriggerGroupId,
    string componentTriggerId,
    string name,
    IReadOnlyList<ComponentTriggerParameterDto> parameters) : Dto
{
    /// <summary>
    /// Leaves all five values null until deserialization sets them; default! only silences nullable
    /// warnings.
    /// </summary>
    public ComponentTriggerDto() : this(default!, default!, default!, default!, default!)
    {
    }

    [JsonInclude]
    public string ComponentId { get; set; } = componentId;

    [JsonInclude]
    public string ComponentTriggerGroupId { get; set; } = componentTriggerGroupId;

    [JsonInclude]
    public string ComponentTriggerId { get; set; } = componentTriggerId;

    [JsonInclude]
    public string Name { get; set; } = name;

    [JsonInclude]
    public IReadOnlyList<ComponentTriggerParameterDto> Parameters { get; set; } = parameters;
}
