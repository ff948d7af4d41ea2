/*
 * Declares generating a configuration sheet for a server, which returns a Guid.
 */
namespace WindowsClientApi.Services.ServerReport
{
    [Facade]
    public interface IConfigurationSheetFacade
    {
        Task<Guid> GenerateConfigurationSheetAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
