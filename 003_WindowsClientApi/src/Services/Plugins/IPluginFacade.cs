/*
 * Service contract for managing plugins across servers: listing the plugins for given server ids,
 * installing or updating from an uploaded file, and uninstalling, starting or stopping plugins by
 * id. Install and update each take one request object and return one response. The uninstall,
 * start and stop calls take a list of PluginIdDto and return a list of
 * PluginStatusChangeResponseDto, each of which maps string keys to a JobStatus. Every method
 * accepts a CancellationToken.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.Plugins.JobResultsDto;

namespace WindowsClientApi.Services.Plugins
{
    [ServiceContract]
    public interface IPluginFacade
    {
        Task<IReadOnlyList<PluginGetResponseDto>> GetPluginsAsync(IReadOnlyList<ServerIdDto> serverIds, CancellationToken ct);
        Task<PluginInstallResponseDto> InstallAsync(PluginInstallDto pluginInstall, CancellationToken ct);
        Task<PluginUpdateResponseDto> UpdateAsync(PluginUpdateDto pluginUpdate, CancellationToken ct);
        Task<IReadOnlyList<PluginStatusChangeResponseDto>> UninstallAsync(IReadOnlyList<PluginIdDto> pluginIds, CancellationToken ct);
        Task<IReadOnlyList<PluginStatusChangeResponseDto>> StartAsync(IReadOnlyList<PluginIdDto> pluginIds, CancellationToken ct);
        Task<IReadOnlyList<PluginStatusChangeResponseDto>> StopAsync(IReadOnlyList<PluginIdDto> pluginIds, CancellationToken ct);
    }
}
