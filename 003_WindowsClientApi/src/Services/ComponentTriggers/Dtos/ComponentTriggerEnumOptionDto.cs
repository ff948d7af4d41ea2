/*
 * One selectable option of a trigger parameter, with id, display name and sort position; unlike
 * ComponentTriggerDto it does not derive from Dto.
 */
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerEnumOptionDto(string id, string name, int orderIndex)
{
    public ComponentTriggerEnumOptionDto() : this(default!, default!, default)
    {
    }

    [JsonInclude]
    public string Id { get; set; } = id;

    [JsonInclude]
    public string Name { get; set; } = name;

    [JsonInclude]
    public int OrderIndex { get; set; } = orderIndex;

    /// <summary>
    /// Builds a new option and leaves this one unchanged; each field is resolved by Or against the
    /// current value, so With(name: "B") keeps Id and OrderIndex.
    /// </summary>
    public ComponentTriggerEnumOptionDto With(With<string> id = default, With<string> name = default, With<int> orderIndex = default)
        => new(id.Or(Id), name.Or(Name), orderIndex.Or(OrderIndex));
}
