using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.Jobs;

/// <summary>
/// Jobs are cancelled either by GuidDto ids or per server for those with client tasks.
/// SignalClientTaskResultAsync carries no ServerIdDto, so its target comes from ClientJobResultDto
/// alone.
/// </summary>
[Facade]
public interface IJobFacade
{
    /// <summary>
    /// Cancels the jobs with the specified jobIds.
    /// </summary>
    /// <param name="jobIds">Job IDs to cancel.</param>
    /// <param name="ct"></param>
    Task CancelAsync(IReadOnlyList<GuidDto> jobIds, CancellationToken ct);

    /// <summary>
    /// Cancels the jobs with client tasks for the specified server ID.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task CancelJobsWithClientTasksAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// List all jobs.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<IReadOnlyList<JobDto>> GetAllJobsAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Signal the result of a client job.
    /// </summary>
    /// <param name="result"></param>
    /// <param name="ct"></param>
    Task SignalClientTaskResultAsync(ClientJobResultDto result, CancellationToken ct);
}
