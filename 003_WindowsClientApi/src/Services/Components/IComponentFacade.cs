/*
 * Declares component management across servers. Components can be queried by a list of servers or
 * by component id. Install and update each take one request object and return one response.
 * Uninstall, start and stop act on a batch of component ids and return a read-only list of
 * status-change responses. A separate call checks a component certificate.
 */
using WindowsClientApi.Services.Components.JobResultsDto;

namespace WindowsClientApi.Services.Components
{
    [Facade]
    public interface IComponentFacade
    {
        /// <summary>
        /// Takes several servers at once and returns a single flat list of components, not one list
        /// per server.
        /// </summary>
        Task<IReadOnlyList<ComponentGetResponseDto>> GetAllComponentsAsync(IReadOnlyList<ServerIdDto> serverIds, CancellationToken ct);
        Task<ComponentGetResponseDto> GetComponentAsync(ComponentIdDto componentId, CancellationToken ct);
        Task<IReadOnlyList<ComponentGetResponseDto>> GetComponentsAsync(IReadOnlyList<ComponentIdDto> componentIds, CancellationToken ct);
        Task<ComponentInstallResponseDto> InstallAsync(ComponentInstallDto componentInstall, CancellationToken ct);
        Task<ComponentUpdateResponseDto> UpdateAsync(ComponentUpdateDto componentUpdate, CancellationToken ct);
        Task<IReadOnlyList<ComponentStatusChangeResponseDto>> UninstallAsync(IReadOnlyList<ComponentIdDto> componentIds, CancellationToken ct);
        Task<IReadOnlyList<ComponentStatusChangeResponseDto>> StartAsync(IReadOnlyList<ComponentIdDto> componentIds, CancellationToken ct);
        Task<IReadOnlyList<ComponentStatusChangeResponseDto>> StopAsync(IReadOnlyList<ComponentIdDto> componentIds, CancellationToken ct);
        /// <summary>
        /// Returns an enum rather than a boolean, so callers switch over every validity outcome,
        /// Ignored included.
        /// </summary>
        Task<CertificateValidityResponseDto> GetCertificateValidityAsync(ComponentCertificateDto componentCertificateDto, CancellationToken ct);
    }
}
