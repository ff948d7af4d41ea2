using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.DatabaseHandling;

/// <summary>
/// One call backs up all of the server's databases. There is no per-database choice.
/// </summary>
[Facade]
public interface IDatabaseFacade
{
    /// <summary>
    /// Create a backup of all the server databases.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task BackupDatabasesAsync(ServerIdDto serverId, CancellationToken ct);
}
