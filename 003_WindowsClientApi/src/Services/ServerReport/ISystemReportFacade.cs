/*
 * Declares creating a system report job for a server under a caller-supplied Guid, optionally
 * including the database.
 */
namespace WindowsClientApi.Services.ServerReport
{
    [Facade]
    public interface ISystemReportFacade
    {
        Task CreateSystemReportJobAsync(ServerIdDto serverId, Guid clientTaskId, bool includeDatabase,
            CancellationToken ct);
    }
}
