using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.UserSearch;

/// <summary>
/// SearchIdentityAsync has no server parameter beyond SearchCriteriaDto. GetServerDomainInfoAsync
/// takes the server ID directly but takes no cancellation token.
/// </summary>
[Facade]
public interface IUserSearchFacade
{
    /// <summary>
    /// Searches for information about identities on a specific server.
    /// </summary>
    /// <param name="searchCriteriaDto">The search criteria.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<IdentityItemDto>> SearchIdentityAsync(SearchCriteriaDto searchCriteriaDto, CancellationToken ct);

    /// <summary>
    /// Returns the server domain info.
    /// </summary>
    /// <param name="serverId">The serverId.</param>
    Task<ServerDomainInfoDto> GetServerDomainInfoAsync(ServerIdDto serverId);
}
