/*
 * Declares reading a server's debug log settings and writing them back. The write takes an update
 * object, not the type that the read returns.
 */
namespace WindowsClientApi.Services.DebugLogging
{
    [Facade]
    public interface IDebugLogSettingsFacade
    {
        Task<GetDebugLogSettingsDto> GetDebugLogSettingsAsync(ServerIdDto serverId, CancellationToken ct);

        Task SetDebugLogSettingsAsync(DebugLogSettingsUpdateDto debugLogSettingsDto, CancellationToken ct);
    }
}
