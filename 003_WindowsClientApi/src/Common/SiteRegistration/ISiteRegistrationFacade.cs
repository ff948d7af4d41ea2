using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Common.SiteRegistration.Dtos;

namespace WindowsClientApi.Common.SiteRegistration;

/// <summary>
/// This facade only reads registration information; it has no call to change it.
/// </summary>
[Facade]
public interface ISiteRegistrationFacade
{
    /// <summary>
    /// Gets the site registration information.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<SiteRegistrationInformationDto> GetSiteRegistrationInformationAsync(ServerIdDto serverId, CancellationToken ct);
}
