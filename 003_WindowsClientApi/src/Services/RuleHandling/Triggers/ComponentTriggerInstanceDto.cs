/*
 * A trigger that refers to a component trigger through three string ids: component, group and
 * trigger. It also carries a hysteresis TimeSpan and a map of string parameter values keyed by
 * name.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class ComponentTriggerInstanceDto : TriggerDto
{
    /// <summary>
    /// Stores the dictionary reference as given, so a mutable dictionary behind it still shows the
    /// caller's later changes here. Passing null leaves ParameterValues null.
    /// </summary>
    public ComponentTriggerInstanceDto(
        int? id,
        int? version,
        TimeSpan hysteresis,
        string componentId,
        string groupId,
        string componentTriggerId,
        IReadOnlyDictionary<string, string> parameterValues) : base(id, version, TriggerType.ComponentTrigger)
    {
        Hysteresis = hysteresis;
        ComponentId = componentId;
        GroupId = groupId;
        ComponentTriggerId = componentTriggerId;
        ParameterValues = parameterValues;
    }

    public ComponentTriggerInstanceDto()
    {
    }

    [JsonInclude]
    public string ComponentTriggerId { get; set; }

    [JsonInclude]
    public IReadOnlyDictionary<string, string> ParameterValues { get; set; }

    [JsonInclude]
    public string ComponentId { get; set; }

    [JsonInclude]
    public string GroupId { get; set; }

    [JsonInclude]
    public TimeSpan Hysteresis { get; set; }
}
