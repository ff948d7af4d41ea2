using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.ServerSettings;

/// <summary>
/// Enforcing hostnames and using hostnames are two separate flags, each with its own get and set
/// pair, so changing both takes two calls. Every ct defaults to default(CancellationToken), which
/// is CancellationToken.None, so a call that omits ct cannot be cancelled.
/// </summary>
[Facade]
public interface IDeviceCommunicationSettingsFacade
{
    /// <summary>
    /// Gets whether hostnames are enforced for device communication.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<bool> GetIsEnforceHostnamesEnabledAsync(ServerIdDto serverId, CancellationToken ct = default);
    
    /// <summary>
    /// Sets whether hostnames are enforced for device communication.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="isEnforceHostnamesEnabled">Should device communication be enforced?</param>
    /// <param name="ct">The cancellation token.</param>
    Task SetIsEnforceHostnamesEnabledAsync(ServerIdDto serverId, bool isEnforceHostnamesEnabled, CancellationToken ct = default);

    /// <summary>
    /// Gets whether hostnames are used for device communication.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<bool> GetIsUseHostnamesEnabledAsync(ServerIdDto serverId, CancellationToken ct = default);
    
    /// <summary>
    /// Sets whether hostnames are used for device communication.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="isUseHostnamesEnabled">Should hostnames be used?</param>
    /// <param name="ct">The cancellation token.</param>
    Task SetIsUseHostnamesEnabledAsync(ServerIdDto serverId, bool isUseHostnamesEnabled, CancellationToken ct = default);
}
