using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.InternetAvailability;

/// <summary>
/// GetIsConnectedToInternetAsync reads the status. CheckInternetConnectionAsync only triggers a
/// probe and returns nothing, so read the status again afterwards.
/// </summary>
[Facade]
public interface IInternetAvailabilityFacade
{
    /// <summary>
    /// Gets information about if a server has internet access or not.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    /// <returns>Boolean indicating the connection status.</returns>
    Task<bool> GetIsConnectedToInternetAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Manually probes a server for internet connectivity.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task CheckInternetConnectionAsync(ServerIdDto serverId, CancellationToken ct);
}
