/*
 * Declares asynchronous, cancellable saving of log settings and reading them back for a given
 * server.
 */
using WindowsClientApi.Common.LogHandling.Dtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.LogHandling;

[Facade]
public interface ILogSettingsFacade
{
    Task SetLogSettingsAsync(LogSettingsDto logSettings, CancellationToken ct);

    Task<LogSettingsDto> GetLogSettingsAsync(ServerIdDto serverId, CancellationToken ct);
}
