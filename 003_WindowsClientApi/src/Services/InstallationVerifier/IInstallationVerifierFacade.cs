/*
 * Declares control and status queries for an installation verifier on a server: starting tests,
 * polling status and running state, reading the report, and device counts. The running check and
 * the multiple-network-interface check take no cancellation token.
 */
namespace WindowsClientApi.Services.InstallationVerifier
{
    [Facade]
    public interface IInstallationVerifierFacade
    {
        Task RunTestsAsync(ServerIdDto serverId, CancellationToken ct);

        Task<InstallationVerifierEventArgs> GetStatusAsync(ServerIdDto serverId, CancellationToken ct);

        Task<InstallationVerifierReportDto> GetReportAsync(ServerIdDto serverId, CancellationToken ct);

        Task<bool> GetIsRunningAsync(ServerIdDto serverId);

        Task<int> GetSupportedDeviceCountAsync(ServerIdDto serverId, CancellationToken ct);

        Task<int> GetTotalDeviceCountAsync(ServerIdDto serverId, CancellationToken ct);

        Task<bool> HasMultipleNetworkInterfacesAsync(ServerIdDto serverId);
    }
}
