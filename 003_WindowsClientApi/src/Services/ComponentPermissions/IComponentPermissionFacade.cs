/*
 * Declares one query that returns every component permission on a server, localized by the given
 * language code, as a read-only list.
 */
using WindowsClientApi.Services.ComponentPermissions.Dtos;

namespace WindowsClientApi.Services.ComponentPermissions
{
    [Facade]
    public interface IComponentPermissionFacade
    {
        Task<IReadOnlyList<ComponentPermissionDto>> GetAllComponentPermissionAsync(ServerIdDto serverId,
            string languageCode, CancellationToken ct);
    }
}
