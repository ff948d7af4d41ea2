using WindowsClientApi.Common.UserHandling.PrincipalIdentity;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.UserHandling;

/// <summary>
/// UpdateCompositePrivilegesAndGetUpdatedInfoAsync and
/// RemoveTrustedIdentitiesAndGetUpdatedInfoAsync both return the whole AuthorizationRulesDto after
/// the change, so callers can replace their copy instead of patching it.
/// ObtainTrustedUserDBInfoAsync returns the same DTO type without changing anything. When
/// getCurrentPrivileges is true, GetCompositePrivilegesAsync returns the current user's privileges.
/// </summary>
[Facade]
public interface IUserFacade
{
    /// <summary>
    /// Get current Principal Identity
    /// </summary>
    /// <param name="serverId">The server id.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<PrincipalIdentityDto> GetPrincipalIdentityAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Gets composite user privileges.
    /// </summary>
    /// <param name="serverId">The id of the server.</param>
    /// <param name="identities">Users or groups.</param>
    /// <param name="getCurrentPrivileges">When this is true, returns current user privileges.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<CompositePrivilegesDto> GetCompositePrivilegesAsync(ServerIdDto serverId, IList<AuthorizationRuleDto> identities,
        bool getCurrentPrivileges, CancellationToken ct);

    /// <summary>
    /// Updates composite privileges in the database and returns the entire trusted user database.
    /// </summary>
    /// <param name="serverId">The server id.</param>
    /// <param name="updatedPrivileges">The updated privileges.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<AuthorizationRulesDto> UpdateCompositePrivilegesAndGetUpdatedInfoAsync(ServerIdDto serverId,
        CompositePrivilegesDto updatedPrivileges, CancellationToken ct);

    /// <summary>
    /// Gets the information in the trusted user db (typically before changes are made to it).
    /// </summary>
    /// <param name="serverId">The server id.</param> 
    /// <param name="ct">The cancellation token.</param>
    Task<AuthorizationRulesDto> ObtainTrustedUserDBInfoAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Deletes rules from the trusted user database and returns the entire trusted user database.
    /// </summary>
    /// <param name="serverId">The server id.</param>
    /// <param name="identities">The identities.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<AuthorizationRulesDto> RemoveTrustedIdentitiesAndGetUpdatedInfoAsync(ServerIdDto serverId,
        IList<AuthorizationRuleDto> identities, CancellationToken ct);
}
