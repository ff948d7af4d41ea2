/*
 * Rule action that invokes an action of a configured component. It carries the component id, the
 * component action id and the values for that action's parameters, keyed by string.
 */
using System.Text.Json.Serialization;
using Axis.Core.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class ConfiguredComponentActionDto : ActionDto
{
    public ConfiguredComponentActionDto(int? id, int? version, string componentId, string componentActionId, IDictionary<string, string> configuredComponentActionParameterValues)
        : base(id, version, ActionType.ComponentAction)
    {
        // All three checks run before any field is assigned. The parameterless constructor makes
        // no such checks, so a deserialized instance can still hold nulls here.
        Parameter.RequiresNotNull(componentId);
        Parameter.RequiresNotNull(componentActionId);
        Parameter.RequiresNotNull(configuredComponentActionParameterValues);

        ComponentId = componentId;
        ComponentActionId = componentActionId;
        ConfiguredComponentActionParameterValues = configuredComponentActionParameterValues;
    }

    public ConfiguredComponentActionDto()
    {
    }

    [JsonInclude]
    public string ComponentId { get; set; }

    [JsonInclude]
    public string ComponentActionId { get; set; }

    /// <summary>
    /// The constructor stores the caller's dictionary directly rather than a copy, so later changes
    /// the caller makes to it show up in this property.
    /// </summary>
    [JsonInclude]
    public IDictionary<string, string> ConfiguredComponentActionParameterValues { get; set; }
}
