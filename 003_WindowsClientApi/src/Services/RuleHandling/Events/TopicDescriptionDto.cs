/*
 * Describes an event topic by name, with an IsStateful flag and a list of namespace strings.
 * EventDescriptionDto and DeviceEventTriggerDto both embed one.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Events;

[Dto]
public class TopicDescriptionDto
{
    /// <summary>
    /// Keeps the caller's namespaces list itself, not a copy.
    /// </summary>
    public TopicDescriptionDto(
        bool isStateful,
        string name,
        IList<string> namespaces )
    {
        IsStateful = isStateful;
        Name = name;
        Namespaces = namespaces;
    }

    public TopicDescriptionDto()
    { }

    [JsonInclude]
    public bool IsStateful { get; set; }

    [JsonInclude]
    public string Name { get; set; }

    [JsonInclude]
    public IList<string> Namespaces { get; set; }
}
