/*
 * Represents a stored rule as JSON: a list of triggers, a schedule and a list of actions, plus a
 * name and enabled, customizable and bad-configuration flags. Trigger elements are written and
 * read polymorphically, so the JsonDerivedType list on TriggerDto decides which trigger classes
 * may appear.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.RuleHandling.Actions;
using WindowsClientApi.Services.RuleHandling.Triggers;
using WindowsClientApi.Services.Schedules.Dtos;

namespace WindowsClientApi.Services.RuleHandling;

[Dto]
public class RuleDto: DBDto
{
    public RuleDto(int? id, int? version)
        : base(id, version)
    {
        // Every constructor starts with empty Triggers and Actions lists, so callers can add at
        // once. If the JSON omits these properties the empty lists stay; an explicit null replaces
        // them. Schedule is never initialized here.
        Triggers = new List<TriggerDto>();
        Actions = new List<ActionDto>();
    }

    public RuleDto(Guid serverId, int? id, int? version)
        : base(serverId, id, version)
    {
        Triggers = new List<TriggerDto>();
        Actions = new List<ActionDto>();
    }

    public RuleDto()
    {
        Triggers = new List<TriggerDto>();
        Actions = new List<ActionDto>();
    }

    [JsonInclude]
    public IList<TriggerDto> Triggers { get; set; }

    [JsonInclude]
    public bool RequireAllTriggers { get; set; }

    [JsonInclude]
    public ScheduleDto Schedule { get; set; }

    [JsonInclude]
    public IList<ActionDto> Actions { get; set; }

    [JsonInclude]
    public string Name { get; set; }

    [JsonInclude]
    public bool IsEnabled { get; set; }

    [JsonInclude]
    public bool IsCustomizable { get; set; }

    [JsonInclude]
    public bool BadConfiguration { get; set; }
}
