using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.ServerSettings;

/// <summary>
/// The getter returns both export settings in one DTO. The setter takes that DTO back but has no
/// cancellation token, so it cannot be cancelled.
/// </summary>
[Facade]
public interface IExportConfigurationFacade
{
    /// <summary>
    /// Gets the two export configuration settings from the ACS server.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<ExportConfigurationSettingsDto> GetExportConfigurationSettingsAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Sets the export configuration settings on the ACS server.
    /// </summary>
    /// <param name="serverId">The serverId.</param>
    /// <param name="exportConfigurationSettingsDto">The export configuration settings.</param>
    Task SetExportConfigurationSettingsAsync(ServerIdDto serverId, ExportConfigurationSettingsDto exportConfigurationSettingsDto);
}
