using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.ServerTelemetrySetting;

/// <summary>
/// The update takes only the DTO with no server ID, so the server it applies to depends on the
/// DTO's content.
/// </summary>
[Facade]
public interface IServerTelemetryFacade
{
    /// <summary>
    /// Gets the server telemetry settings.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<TelemetrySettingsDto> GetServerTelemetrySettingsAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Updates the server telemetry settings.
    /// </summary>
    /// <param name="telemetrySetting">The telemetry setting.</param>
    /// <param name="ct">The cancellation token.</param>
    Task UpdateServerTelemetrySettingsAsync(TelemetrySettingsDto telemetrySetting, CancellationToken ct);
}
