using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling;

/// <summary>
/// Represents an authorization rule for a group.
/// </summary>
[Dto]
public class GroupAuthorizationRuleDto : AuthorizationRuleDto
{
    /// <summary>
    /// Creates an object of GroupAuthorizationRuleDto.
    /// </summary>
    /// <param name="id">The unique identifier for the authorization rule.</param>
    /// <param name="version">The version of the authorization rule.</param>
    /// <param name="name">The display name for the authorization rule.</param>
    /// <param name="domain">The domain for which the trusted identity is valid.</param>
    /// <param name="sid">The security identifier for the authorization rule.</param>
    /// <param name="isLocal">The flag which indicates that the user identity is a local identity.</param>
    /// <param name="groupDetails">The localized display details for the identifier.</param>
    /// <param name="isProtected">The flag which indicates whether this rule cannot be removed, because it assigns roles to the default AIME administrator groups.</param>
    public GroupAuthorizationRuleDto(int id, int version, string name, string domain, 
        string sid, bool isLocal, string groupDetails, bool isProtected)
        : base(id, version, name, domain, sid, isLocal, isProtected)
    {
        // IdentityDetails returns GroupDetails, so this value is what the base type exposes as
        // identity details for a group rule.
        this.GroupDetails = groupDetails;
    }
    
    /// <summary>
    /// Leaves GroupDetails null, so IdentityDetails is null until the property is set.
    /// </summary>
    public GroupAuthorizationRuleDto() { }
    
    /// <summary>
    /// Gets/Sets the display details for the given user.
    /// </summary>
    [JsonInclude]
    public string GroupDetails { get; set; }

    /// <summary>
    /// Gets the localized identity details used for the identifier.
    /// </summary>
    [JsonIgnore]
    public override string IdentityDetails => GroupDetails;
}
