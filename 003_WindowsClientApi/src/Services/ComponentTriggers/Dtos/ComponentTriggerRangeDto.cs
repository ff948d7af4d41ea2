/*
 * Optional integer bounds for a trigger parameter; either end may be null, and nothing here
 * compares Min with Max.
 */
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerRangeDto(int? min, int? max)
{
    public ComponentTriggerRangeDto() : this(default, default)
    {
    }

    [JsonInclude]
    public int? Min { get; set; } = min;

    [JsonInclude]
    public int? Max { get; set; } = max;

    /// <summary>
    /// Returns a new range with only the given bounds replaced, e.g. With(max: 10) keeps Min.
    /// </summary>
    public ComponentTriggerRangeDto With(With<int?> min = default, With<int?> max = default)
        => new(min.Or(Min), max.Or(Max));
}
