using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.RestorePoint.Dtos;

namespace WindowsClientApi.DeviceHandling.RestorePoint
{
    /// <summary>
    /// Get is keyed by a server id, but Set receives only the configuration object and takes no
    /// separate server id parameter. A value from Get can be passed straight back to Set.
    /// </summary>
    [ServiceContract]
    [Acm]
    public interface IRestorePointConfigurationFacade
    {
        /// <summary>
        /// Gets the current backup configuration
        /// </summary>
        /// <param name="serverId"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<RestorePointConfigurationDto> GetRestorePointConfigurationAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Sets the configuration
        /// </summary>
        /// <param name="configurationDto"></param>
        /// <param name="ct"></param>
        Task SetRestorePointConfigurationAsync(RestorePointConfigurationDto configurationDto, CancellationToken ct);
    }
}
