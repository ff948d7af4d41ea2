/*
 * Declares schedule operations for a server: list, add one, update, remove several, and add many.
 * Adding one returns a schedule, and the batch add maps string keys to schedules both in and out.
 */
using WindowsClientApi.Services.Schedules.Dtos;

namespace WindowsClientApi.Services.Schedules;

[Facade]
public interface IScheduleFacade
{
    Task<IReadOnlyList<ScheduleDto>> GetAllSchedulesAsync(ServerIdDto serverId, CancellationToken ct);

    Task<ScheduleDto> AddScheduleAsync(ServerIdDto serverId, ScheduleDto schedule, CancellationToken ct);

    Task UpdateScheduleAsync(ServerIdDto serverId, ScheduleDto schedule, CancellationToken ct);

    Task RemoveSchedulesAsync(ServerIdDto serverId, IList<ScheduleDto> schedules, CancellationToken ct);

    /// <summary>
    /// Returns the same string-keyed dictionary shape as its input.
    /// </summary>
    Task<IDictionary<string, ScheduleDto>> AddSchedulesAsync(ServerIdDto serverId,
        IDictionary<string, ScheduleDto> schedules, CancellationToken ct);
}
