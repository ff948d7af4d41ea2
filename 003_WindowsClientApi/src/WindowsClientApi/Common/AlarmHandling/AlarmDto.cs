/*
 * Alarm entry that extends the log-entry DTO with trigger, rule, alarm type, camera and procedure
 * details, each exposed as a JsonInclude property. Both value constructors forward the shared log
 * fields to the base class with a trailing null. They differ only in whether a server Guid is
 * passed along. The parameterless constructor leaves every alarm-specific property at its default.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common.LogHandling.Dtos;
using WindowsClientApi.Services.RuleHandling.Triggers;

namespace WindowsClientApi.Common.AlarmHandling;

[Dto]
public class AlarmDto : LogDto
{
    public AlarmDto(
        Guid serverId,
        int? id,
        int? version,
        DateTime timestamp,
        string userName,
        string sid,
        string windowsUserName,
        string computerName,
        string description,
        string category)
        : base (serverId, id, version, timestamp, userName, sid, windowsUserName, computerName, description, category, null)
    { }

    public AlarmDto(
        int? id,
        int? version,
        DateTime timestamp,
        string userName,
        string sid,
        string windowsUserName,
        string computerName,
        string description,
        string category)
        : base(id, version, timestamp, userName, sid, windowsUserName, computerName, description, category, null)
    { }

    public AlarmDto()
    { }

    [JsonInclude]
    public TriggerType TriggerType { get; set; }

    [JsonInclude]
    public string? Title { get; set; }

    [JsonInclude]
    public string? RuleName { get; set; }

    [JsonInclude]
    public int RuleId { get; set; }

    [JsonInclude]
    public AlarmType AlarmType { get; set; }

    /// <summary>
    /// Neither value constructor assigns this list, so it stays null until a caller or serializer
    /// sets it.
    /// </summary>
    [JsonInclude]
    public IList<int> CameraIds { get; set; } = null!;

    /// <summary>
    /// Nullable, unlike CameraIds, so an alarm may carry no procedure.
    /// </summary>
    [JsonInclude]
    public AlarmProcedureDto? AlarmProcedure { get; set; }

    // Optional values, not always populated by server

    [JsonInclude]
    public bool Acknowledged { get; set; }

    [JsonInclude]
    public bool DisplayNotification { get; set; }

    [JsonInclude]
    public TimeSpan NotificationDuration { get; set; }
}
