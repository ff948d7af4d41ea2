using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ConnectedServices.Dtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.ConnectedServices;

/// <summary>
/// The URL comes back wrapped in ConnectedServicesUrlDto rather than as a bare Uri, unlike the
/// licensing facades.
/// </summary>
[Facade]
public interface IConnectedServicesUrlFacade
{
    /// <summary>
    /// Get the url for MyCloudStorage.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<ConnectedServicesUrlDto> GetMyCloudStorageUrlAsync(ServerIdDto serverId, CancellationToken ct);
}
