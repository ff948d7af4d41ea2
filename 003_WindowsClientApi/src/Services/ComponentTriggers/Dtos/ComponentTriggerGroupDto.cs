/*
 * Describes a trigger group of a component: its component and group ids, a help topic id, a
 * display name and a description. All five are public JSON-included properties, and the
 * parameterless constructor leaves them null for the serializer to fill.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerGroupDto(string componentId, string componentTriggerGroupId, string helpTopicId, string name, string description) : Dto
{
    public ComponentTriggerGroupDto() : this(default!, default!, default!, default!, default!)
    {
    }

    [JsonInclude]
    public string ComponentId { get; set; } = componentId;

    [JsonInclude]
    public string ComponentTriggerGroupId { get; set; } = componentTriggerGroupId;

    [JsonInclude]
    public string HelpTopicId { get; set; } = helpTopicId;

    [JsonInclude]
    public string Name { get; set; } = name;

    [JsonInclude]
    public string Description { get; set; } = description;
}
