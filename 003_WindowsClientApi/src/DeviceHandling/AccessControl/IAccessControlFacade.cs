using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.AccessControl;

/// <summary>
/// Doors and access points come from separate per-server calls. GetAccessPointsAsync excludes
/// general doors, so its list alone does not cover them.
/// </summary>
[Facade]
public interface IAccessControlFacade
{
    /// <summary>
    /// Gets all doors with their information on a server.
    /// </summary>
    /// <param name="serverId">The serverId.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<AccessControlDoorDto>> GetDoorsAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Gets all Access Points with their information on a server, excluding general doors.
    /// </summary>
    /// <param name="serverId">The serverId.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<AccessControlPointDto>> GetAccessPointsAsync(ServerIdDto serverId, CancellationToken ct);
}
