using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.LicensingNew.Dtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.LicensingNew;

/// <summary>
/// ToggleForceOfflineAsync takes the desired state rather than flipping it, so repeating a call
/// with the same value keeps that mode. RefreshConnectivityStatusAsync returns nothing, so read the
/// status again afterwards.
/// </summary>
[Facade]
public interface ILicenseConnectivityFacade
{
    /// <summary>
    /// Gets the connectivity status.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<LicenseConnectionStatusDto> GetConnectionStatusAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Toggles on or off offline only mode.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="forceOffline">true: on, false: off.</param>
    /// <param name="ct"></param>
    Task ToggleForceOfflineAsync(ServerIdDto serverId, bool forceOffline, CancellationToken ct);

    /// <summary>
    /// Sends a refresh command to reconnect if attempting to connect to the licensing server.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task RefreshConnectivityStatusAsync(ServerIdDto serverId, CancellationToken ct);
}
