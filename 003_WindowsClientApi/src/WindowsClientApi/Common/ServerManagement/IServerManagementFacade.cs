/*
 * Service contract for the server list. Callers can read the servers, add one, remove several,
 * change an address or replace roles, and each call takes a cancellation token.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement.Dtos;

namespace WindowsClientApi.Common.ServerManagement
{
    [ServiceContract]
    public interface IServerManagementFacade
    {
        Task<IReadOnlyList<ListServerDto>> GetServersAsync(CancellationToken ct); 

        Task<AddServerResponseDto> AddServerAsync(AddServerRequestDto addServerRequest, CancellationToken ct);

        /// <summary>
        /// Removes a batch of servers in one call and returns no result for each server.
        /// </summary>
        Task RemoveServersAsync(IReadOnlyList<ServerIdDto> serverIds, CancellationToken ct);

        Task<AddEditResultCodeDto> EditServerAsync(EditServerRequestDto editServerRequest, CancellationToken ct);

        /// <summary>
        /// The bool result tells whether the role update succeeded.
        /// </summary>
        Task<bool> UpdateRolesAsync(ServerIdDto serverId, HashSet<ServerRoleDto> roles, CancellationToken ct);
    }
}
