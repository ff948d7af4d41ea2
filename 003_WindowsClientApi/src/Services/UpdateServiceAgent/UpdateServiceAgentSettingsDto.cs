/*
 * Update schedule settings: an enable flag plus a time of day, with day of week and week of month
 * held as integers. The file also has an event args type with no members of its own.
 */
namespace WindowsClientApi.Services.UpdateServiceAgent;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;

[Dto]
public class UpdateServiceAgentSettingsDto : Common.Dto
{
    public UpdateServiceAgentSettingsDto(
        bool isScheduleEnabled,
        TimeSpan scheduledTime,
        int scheduledDayOfWeek,
        int scheduledWeekOfMonth)
    {
        IsScheduleEnabled = isScheduleEnabled;
        ScheduledTime = scheduledTime;
        // Day and week are plain ints stored without range checks.
        ScheduledDayOfWeek = scheduledDayOfWeek;
        ScheduledWeekOfMonth = scheduledWeekOfMonth;
    }

    public UpdateServiceAgentSettingsDto()
    {
    }

    [JsonInclude]
    public bool IsScheduleEnabled { get; set; }

    [JsonInclude]
    public TimeSpan ScheduledTime { get; set; }

    [JsonInclude]
    public int ScheduledDayOfWeek { get; set; }

    [JsonInclude]
    public int ScheduledWeekOfMonth { get; set; }
}

/// <summary>
/// Adds nothing to ServerEventArgs, so the type itself is the only information it carries.
/// </summary>
[Dto]
public class UpdateStatusChangedEventArgs : Common.ServerEventArgs
{
}
