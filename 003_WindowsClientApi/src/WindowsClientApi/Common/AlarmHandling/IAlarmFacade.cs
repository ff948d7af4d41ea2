using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.AlarmHandling;

/// <summary>
/// Alarm queries and actions. GetLatestAsync takes the server and the count together inside
/// ListLatestAlarmsDto. GetUnacknowledgedOfLatestAsync spans several servers and filters within the
/// latest numberOfAlarms, so it can return fewer than that many. AcknowledgeAlarmsAsync takes whole
/// AlarmDto objects, not bare ids. Alarm procedures are addressed by IdDto when downloading or
/// copying. Saving instead takes a ServerIdDto plus an AlarmProcedureConfigurationDto and returns
/// the stored AlarmProcedureDto.
/// </summary>
[Facade]
public interface IAlarmFacade
{
    /// <summary>
    /// Get the X latest alarms.
    /// </summary>
    /// <param name="listLatestAlarmsDto">a dto with number of alarms</param>
    /// <param name="ct"></param>
    Task<IReadOnlyList<AlarmDto>> GetLatestAsync(ListLatestAlarmsDto listLatestAlarmsDto, CancellationToken ct);

    /// <summary>
    /// Get unacknowledged alarms of the <paramref name="numberOfAlarms"/> latest alarms.
    /// </summary>
    /// <param name="serverIds">server ids to fetch alarms from</param>
    /// <param name="numberOfAlarms">number of alarms to fetch</param>
    /// <param name="ct"></param>
    Task<IReadOnlyList<AlarmDto>> GetUnacknowledgedOfLatestAsync(IReadOnlyList<ServerIdDto> serverIds, int numberOfAlarms,
        CancellationToken ct);

    /// <summary>
    /// Get system alarm notification data.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<SystemAlarmNotificationDto> GetSystemAlarmNotificationAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Set system alarm notification data.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="alarmNotificationDto">Notification configuration</param>
    /// <param name="ct"></param>
    Task SetSystemAlarmNotificationAsync(ServerIdDto serverId, SystemAlarmNotificationDto alarmNotificationDto, CancellationToken ct);

    /// <summary>
    /// Initiate data download for an alarm procedure. 
    /// </summary>
    /// <param name="alarmProcedureId"></param>
    /// <param name="ct"></param>
    Task<Guid> InitiateAlarmProcedureDataDownloadAsync(IdDto alarmProcedureId, CancellationToken ct);

    /// <summary>
    /// Transfers alarm procedure data
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="dto"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<AlarmProcedureDto> SaveAlarmProcedureAsync(ServerIdDto serverId, AlarmProcedureConfigurationDto dto, CancellationToken ct);

    /// <summary>
    /// Saves a copy of an alarm procedure
    /// </summary>
    /// <param name="alarmProcedureIdDto"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<AlarmProcedureDto> CopyAlarmProcedureAsync(IdDto alarmProcedureIdDto, CancellationToken ct);

    /// <summary>
    /// Acknowledge specified alarms.
    /// </summary>
    /// <param name="alarmIds"></param>
    /// <param name="ct"></param>
    Task AcknowledgeAlarmsAsync(IReadOnlyList<AlarmDto> alarmIds, CancellationToken ct);

    /// <summary>
    /// Get alarms from the last week.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<IReadOnlyList<AlarmDto>> GetAlarmsDuringLastWeekAsync(ServerIdDto serverId, CancellationToken ct);
}
