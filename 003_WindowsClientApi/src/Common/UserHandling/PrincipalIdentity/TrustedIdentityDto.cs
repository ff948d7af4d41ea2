using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling.PrincipalIdentity;

[Dto]
public class TrustedIdentityDto : Dto
{
    public TrustedIdentityDto(
        int authorizationRuleId, 
        string sid, 
        string name, 
        bool isAdmin)
    {
        // Values are stored as given; sid and name are not checked for null or empty.
        AuthorizationRuleId = authorizationRuleId;
        Sid = sid;
        Name = name;
        IsAdmin = isAdmin;
    }

    /// <summary>
    /// Leaves Sid and Name null, AuthorizationRuleId at 0 and IsAdmin false.
    /// </summary>
    public TrustedIdentityDto() {}

    /// <summary>
    /// Gets/Sets the identification for the authorization rule.
    /// </summary>
    [JsonInclude]
    public int AuthorizationRuleId { get; set; }

    /// <summary>
    /// Gets/Sets the security identifier (SID) for the trusted identity.
    /// </summary>
    [JsonInclude]
    public string Sid { get; set; }
        
    /// <summary>
    /// Gets/Sets the current name (user name or group name) for the SID. 
    /// </summary>
    [JsonInclude]
    public string Name { get; set; }

    /// <summary>
    /// Gets/Sets a value indicating that the identity (user or group) is an AIME administrator.
    /// <remarks>This property only applies to identities of type AIME group.</remarks>
    /// </summary>
    [JsonInclude]
    public bool IsAdmin  { get; set; }
}
