/*
 * Rule action that raises an alarm with a title, a description, a procedure and a notification
 * duration. The id-taking constructor fixes ActionType to Alarm, and the empty constructor serves
 * deserialization.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.AlarmHandling;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class AlarmActionDto : ActionDto
{
    public AlarmActionDto(int? id, int? version)
        : base(id, version, ActionType.Alarm)
    {
    }

    public AlarmActionDto()
    {
    }

    [JsonInclude]
    public string Title { get; set; }

    [JsonInclude]
    public string Description { get; set; }

    [JsonInclude]
    public AlarmProcedureDto AlarmProcedure { get; set; }

    [JsonInclude]
    public int NotificationDuration { get; set; }
}
