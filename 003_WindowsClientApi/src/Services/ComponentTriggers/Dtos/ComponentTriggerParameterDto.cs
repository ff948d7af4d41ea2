/*
 * Defines one parameter of a component trigger: its type, name, id and sort position, with
 * optional enum options, an optional numeric range and a default given either as an integer or as
 * an option id. Instances are either filled by the serializer through the parameterless
 * constructor or copied with changes through With, which builds a new object.
 */
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerParameterDto(
    ComponentTriggerParamType type,
    string name,
    string id,
    int orderIndex,
    IReadOnlyList<ComponentTriggerEnumOptionDto>? options,
    ComponentTriggerRangeDto? range,
    int? defaultValue,
    string? defaultOptionId)
{
    /// <summary>
    /// Type gets the enum's zero value and OrderIndex 0; Name and Id stay null, as do all nullable
    /// members.
    /// </summary>
    public ComponentTriggerParameterDto() : this(default, default!, default!, default, default, default, default, default)
    {
    }

    [JsonInclude]
    public ComponentTriggerParamType Type { get; set; } = type;

    [JsonInclude]
    public string Name { get; set; } = name;

    [JsonInclude]
    public string Id { get; set; } = id;

    [JsonInclude]
    public int OrderIndex { get; set; } = orderIndex;

    [JsonInclude]
    public IReadOnlyList<ComponentTriggerEnumOptionDto>? Options { get; set; } = options;

    [JsonInclude]
    public ComponentTriggerRangeDto? Range { get; set; } = range;

    [JsonInclude]
    public int? DefaultValue { get; set; } = defaultValue;

    [JsonInclude]
    public string? DefaultOptionId { get; set; } = defaultOptionId;

    /// <summary>
    /// The order argument sets OrderIndex, so callers write With(order: 2) rather than orderIndex;
    /// any argument left at default keeps this instance's value.
    /// </summary>
    public ComponentTriggerParameterDto With(
        With<ComponentTriggerParamType> type = default,
        With<string> name = default,
        With<string> id = default,
        With<int> order = default,
        With<IReadOnlyList<ComponentTriggerEnumOptionDto>?> options = default,
        With<ComponentTriggerRangeDto?> range = default,
        With<int?> defaultValue = default,
        With<string?> defaultOptionId = default)
        => new(type.Or(Type), name.Or(Name), id.Or(Id), order.Or(OrderIndex), options.Or(Options), range.Or(Range), defaultValue.Or(DefaultValue), defaultOptionId.Or(DefaultOptionId));
}
