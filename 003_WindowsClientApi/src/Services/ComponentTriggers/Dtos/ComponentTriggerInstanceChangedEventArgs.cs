/*
 * Payload sent when a trigger instance changes: the inherited component, group and trigger ids,
 * plus the instance's integer id, its parameter values as string-to-string pairs and a Started
 * flag.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ComponentTriggers.Dtos;

[Dto]
public class ComponentTriggerInstanceChangedEventArgs(
    string componentId,
    string componentTriggerGroupId,
    string componentTriggerId,
    int componentTriggerInstanceId,
    IReadOnlyDictionary<string, string> parameterValues,
    bool started) : ComponentTriggerEventArgs(componentId, componentTriggerGroupId, componentTriggerId)
{
    /// <summary>
    /// ComponentTriggerInstanceId becomes 0 and Started false, while the string ids and
    /// ParameterValues stay null until the serializer sets them.
    /// </summary>
    public ComponentTriggerInstanceChangedEventArgs() : this(default!, default!, default!, default, default!, default)
    {
    }

    [JsonInclude]
    public IReadOnlyDictionary<string, string> ParameterValues { get; set; } = parameterValues;

    [JsonInclude]
    public int ComponentTriggerInstanceId { get; set; } = componentTriggerInstanceId;

    [JsonInclude]
    public bool Started { get; set; } = started;
}
