using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.LicensingNew.Dtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.LicensingNew;

/// <summary>
/// GetLicenseInformationAsync covers products and preallocated licenses, while
/// GetPreallocatedLicenseSummaryAsync summarizes across all sites. ResyncLicenseInformationAsync
/// forces a refresh ahead of the grace period schedule. The manager URL carries a temporary token,
/// so fetch it just before use rather than keeping it.
/// </summary>
[Facade]
public interface ILicenseFacade
{
    /// <summary>
    /// Gets the status of all products and the PreAllocated licenses.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    /// <returns>License informationDto.</returns>
    Task<LicenseInformationDto> GetLicenseInformationAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Gets a summarized view of used and unused licenses for all sites.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<PreallocatedLicenseSummaryDto> GetPreallocatedLicenseSummaryAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Forces a license refresh rather than waiting for the next grace period refresh.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task ResyncLicenseInformationAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Import a license file to activate licenses.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="licenseFileContents">License file contents to import.</param>
    /// <param name="ct"></param>
    Task ImportLicenseFileAsync(ServerIdDto serverId, string licenseFileContents, CancellationToken ct);

    /// <summary>
    /// Gets a URL with a temporary token which can be used to begin a license wizard session.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<LicenseManagerUrlDto> GetLicenseManagerUrlAsync(ServerIdDto serverId, CancellationToken ct);
}
