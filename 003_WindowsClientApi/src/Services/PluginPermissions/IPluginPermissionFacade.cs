/*
 * Declares a service contract with one asynchronous call that returns a server's plugin
 * permissions for a language code, with cancellation support.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.PluginPermissions.Dtos;

namespace WindowsClientApi.Services.PluginPermissions
{
    [ServiceContract]
    public interface IPluginPermissionFacade
    {
        Task<IReadOnlyList<PluginPermissionDto>> GetAllPluginPermissionAsync(ServerIdDto serverId,
            string languageCode, CancellationToken ct);
    }
}
