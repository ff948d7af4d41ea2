using System;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common.Licensing.Dtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.Licensing;

/// <summary>
/// After SubscribeToLicenseChangesAsync, changes are delivered into licenseResults, and useLongPoll
/// asks for long polling. ImportLicenseStateAsync expects base64 text of an exported license file.
/// The URL methods return bare Uri values. LicenseStatusDto here is not the LicensingNew enum,
/// since that namespace is not imported.
/// </summary>
[Facade]
public interface ILicenseManagementFacade
{
    /// <summary>
    /// Subscribe for license state changes.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="licenseResults">Results</param>
    /// <param name="useLongPoll">Request Long polling</param>
    /// <param name="ct"></param>
    Task SubscribeToLicenseChangesAsync(
        ServerIdDto serverId, 
        IResults<LicenseStatusDto> licenseResults, 
        bool useLongPoll,
        CancellationToken ct);

    /// <summary>
    /// Gets the current license status.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<LicenseStatusDto> GetLicenseStatusAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Registers provided license data (This must be the contents of a valid license file exported from the License Manager)
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="licenseState">License state data in base64Format</param>
    /// <param name="ct"></param>
    Task ImportLicenseStateAsync(ServerIdDto serverId, string licenseState, CancellationToken ct);

    /// <summary>
    /// Requests a system management URL, used for retrieving license files used for registering with the licensing system as well as retrieving the server's systemDescription.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    /// <returns>URL to system management url</returns>
    Task<Uri> RequestSystemManagementUrlAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Retrieves the URL to request a valid ping with licensing system for reactivation.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    /// <returns>URL to ping</returns>
    Task<Uri> GetPingUrlAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Checks if licensing system can be reached from server
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    /// <returns>true: can reach</returns>
    Task<bool> CanServerContactLicenseSystemAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Request license portal url
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    /// <returns>Url to license portal</returns>
    Task<Uri> GetLicensePortalUrlAsync(ServerIdDto serverId, CancellationToken ct);
}
