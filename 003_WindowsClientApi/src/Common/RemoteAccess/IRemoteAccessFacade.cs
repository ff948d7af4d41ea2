using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.RemoteAccess.Dtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.RemoteAccess
{
    /// <summary>
    /// Enable and disable report a RemoteAccessResultDto outcome, while the state query returns
    /// only a bool.
    /// </summary>
    [ServiceContract]
    public interface IRemoteAccessFacade
    {
        /// <summary>
        /// Enables remote access
        /// </summary>
        Task<RemoteAccessResultDto> EnableRemoteAccessAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Disables remote access
        /// </summary>
        Task<RemoteAccessResultDto> DisableRemoteAccessAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Returns if remote access is enabled
        /// </summary>
        Task<bool> IsRemoteAccessEnabledAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
