using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// A completed update task alone does not mean success. The returned
/// ScheduledExportConfigurationResultDto carries the outcome, and callers must check it.
/// </summary>
[Facade]
public interface IScheduledExportFacade
{
    /// <summary>
    /// Get the Scheduled Export Configuration Dto
    /// </summary>
    /// <param name="serverId">Server Id</param>
    /// <param name="ct">Cancellation Token</param>
    /// <returns>The configured Scheduled Export Dto for the given ServerId</returns>
    Task<ScheduledExportConfigurationDto> GetScheduledExportConfigurationAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Update the Scheduled Export Configuration
    /// </summary>
    /// <param name="serverId">Server Id</param>
    /// <param name="scheduleDto">Scheduled Export Configuration Dto</param>
    /// <param name="ct">Cancellation Token</param>
    /// <returns>The result, wrapped in a <see cref="ScheduledExportConfigurationResultDto"/></returns>
    Task<ScheduledExportConfigurationResultDto> UpdateScheduledExportConfigurationAsync(ServerIdDto serverId, ScheduledExportConfigurationDto scheduleDto, CancellationToken ct);
}
