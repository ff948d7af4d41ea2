namespace WindowsClientApi.Common.ServerManagement;

/// <summary>
/// The bool result reports the outcome of the restart request, so callers should check it.
/// </summary>
[Facade]
public interface IServerRestartFacade
{
    /// <summary>
    /// Restarts the server.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<bool> RestartServerAsync(
        ServerIdDto serverId,
        CancellationToken ct);
}
