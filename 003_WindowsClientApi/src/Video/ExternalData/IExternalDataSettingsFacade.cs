using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.ExternalData
{
    /// <summary>
    /// This contract uses the 23_4 Namespace suffix, not the 18_1 of IExternalDataFacade in the
    /// same C# namespace, so the two are versioned separately on the wire. Setting takes only the
    /// DTO, while getting needs a server id.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.ExternalData/23_4")]
    public interface IExternalDataSettingsFacade
    {
        /// <summary>
        /// Sets the external data settings stored on the server.
        /// </summary>
        /// <param name="externalDataSettingsDto">A dto containing information about the external data settings.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>Task</returns> 
        Task SetExternalDataSettingsAsync(ExternalDataSettingsDto externalDataSettingsDto, CancellationToken ct);

        /// <summary>
        /// Gets external data settings stored on the server.
        /// </summary>
        /// <param name="serverId">The server id for the server to retrieve information from.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>External data settings stored on the active management server.</returns>
        Task<ExternalDataSettingsDto> GetExternalDataSettingsAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
