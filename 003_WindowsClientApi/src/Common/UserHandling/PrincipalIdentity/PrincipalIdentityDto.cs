using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling.PrincipalIdentity;

[Dto]
public class PrincipalIdentityDto : DBDto
{
    public PrincipalIdentityDto(
        string userName, 
        string domain, 
        string longName,
        string fullName,
        string userSid,
        int? id,
        int? version)
        : base(id, version)
    {
        UserName = userName;
        Domain = domain;
        LongName = longName;
        FullName = fullName;
        UserSid = userSid;

        // A new identity starts with no trusted user and an empty group list, so groups can be
        // added without a null check. TotalPermissions is not set here and stays null.
        TrustedUserIdentity = null;
        TrustedGroupIdentities = [];
    }

    /// <summary>
    /// Nothing is initialized here, so TrustedGroupIdentities is null rather than empty until it is
    /// assigned.
    /// </summary>
    public PrincipalIdentityDto() {}

    /// <summary>
    /// The name of the user
    /// </summary>
    [JsonInclude]
    public string UserName { get; set; }

    /// <summary>
    /// The domain of the user
    /// </summary>
    [JsonInclude]
    public string Domain { get; set; }

    /// <summary>
    /// The name of the user in form of "DOMAIN\NAME"
    /// </summary>
    [JsonInclude]
    public string LongName { get; set; }

    /// <summary>
    /// The full name of the user
    /// </summary>
    [JsonInclude]
    public string FullName { get; set; }

    /// <summary>
    /// The accumulated permissions of the user
    /// </summary>
    [JsonInclude]
    public TotalUserPermissionsDto TotalPermissions { get; set; }

    /// <summary>
    /// The user SID
    /// </summary>
    [JsonInclude]
    public string UserSid { get; set; }

    /// <summary>
    /// The trusted identity of the user
    /// </summary>
    [JsonInclude]
    public TrustedIdentityDto TrustedUserIdentity { get; set; }

    /// <summary>
    /// A list of the users trusted groups.
    /// </summary>
    [JsonInclude]
    public IList<TrustedIdentityDto> TrustedGroupIdentities { get; set; }
}
