using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.InternetPermission;

/// <summary>
/// Permission is separate from availability. This facade sets whether the server may use the
/// internet, while IInternetAvailabilityFacade reports whether it can reach it.
/// </summary>
[Facade]
public interface IInternetPermissionFacade
{
    /// <summary>
    /// Allows the server to access the internet or not.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="value">Boolean indicating if the server should have internet access or not.</param>
    /// <param name="ct"></param>
    Task SetAllowInternetAccessAsync(ServerIdDto serverId, bool value, CancellationToken ct);
    
    
    /// <summary>
    /// Gets information about if a server is allowed to access the internet or not.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    /// <returns>Boolean indicating the permission status.</returns>
    Task<bool> GetAllowInternetAccessAsync(ServerIdDto serverId, CancellationToken ct);
}
