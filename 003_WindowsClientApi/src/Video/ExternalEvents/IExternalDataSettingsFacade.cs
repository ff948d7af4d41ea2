/*
 * Service contract to write or read the external data settings of a server; both calls are
 * asynchronous and accept a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using System.ServiceModel;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.ExternalEvents
{
    [ServiceContract]
    public interface IExternalDataSettingsFacade
    {
        Task SetExternalDataSettingsAsync(ExternalDataSettingsDto externalDataSettingsDto, CancellationToken ct);
        
        Task<ExternalDataSettingsDto> GetExternalDataSettingsAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
