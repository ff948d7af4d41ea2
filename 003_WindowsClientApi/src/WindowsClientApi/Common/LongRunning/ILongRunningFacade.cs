/*
 * Declares the asynchronous operations for root jobs on a server: starting one by handle, listing
 * them filtered by KnownJobType, cancelling several by handle, and reporting a client placeholder
 * job's progress, error or finished result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.LongRunning;

[ServiceContract]
public interface ILongRunningFacade
{
	/// <summary>
	/// Takes the handles as GuidDto, whereas StartRootJobAsync and the three report methods take a
	/// plain Guid.
	/// </summary>
	Task CancelJobsAsync(IEnumerable<GuidDto> jobHandles, CancellationToken ct);
	Task<IList<ServerJobDto>> ListRootJobsAsync(ServerIdDto serverId, KnownJobType category, CancellationToken ct);
	Task ReportClientProgressAsync(ServerIdDto serverId, Guid clientJobHandle, Int32 progress, CancellationToken ct);
	Task ReportClientErrorAsync(ServerIdDto serverId, Guid clientJobHandle, CancellationToken ct);
	Task ReportClientFinishedAsync(ServerIdDto serverId, Guid clientJobHandle, ClientPlaceholderResultDto result, CancellationToken ct);
	Task StartRootJobAsync(ServerIdDto serverId, Guid jobHandle, CancellationToken ct);
}
