using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling;

/// <summary>
/// Represents an authorization rule for a user.
/// </summary>
[Dto]
public class UserAuthorizationRuleDto : AuthorizationRuleDto
{
    /// <summary>
    /// Creates an object of UserAuthorizationRuleDto.
    /// </summary>
    /// <param name="id">The unique identifier for the authorization rule.</param>
    /// <param name="version">The version of the authorization rule.</param>
    /// <param name="name">The display name for the authorization rule.</param>
    /// <param name="domain">The domain for which the trusted identity is valid.</param>
    /// <param name="sid">The security identifier for the authorization rule.</param>
    /// <param name="isLocal">The flag which indicates that the user identity is a local identity.</param>
    /// <param name="fullName">The full name for the identity represented by the authorization rule.</param>
    /// <param name="isProtected">The flag which indicates whether this rule cannot be removed, because it assigns roles to the default AIME administrator groups.</param>
    public UserAuthorizationRuleDto(int id, int version, string name, string domain, 
        string sid, bool isLocal, string fullName, bool isProtected)
        : base(id, version, name, domain, sid, isLocal, isProtected)
    {
        this.FullName = fullName;
    }

    public UserAuthorizationRuleDto() { }
    
    /// <summary>
    /// Gets/Sets the full name for the user identity.
    /// </summary>
    [JsonInclude]
    public string FullName { get; set; }
    
    /// <summary>
    /// Gets the localized identity details used for the identifier.
    /// </summary>
    [JsonIgnore]
    public override string IdentityDetails => FullName;
}
