using System.Text.Json.Serialization;


namespace WindowsClientApi.Common.UserHandling.PrincipalIdentity;

/// <summary>
/// The total privileges of a user toward a specific IO.
/// </summary>
[Dto]
public class TotalUserIOPrivilegesDto : Dto
{
    /// <summary>
    /// Flag whether the user has rights to read the status of the IO.
    /// </summary>
    [JsonInclude] 
    public bool HasReadAccess { get; set; }

    /// <summary>
    /// Flag whether the user has rights to write and force the status of the IO.
    /// </summary>
    [JsonInclude]
    public bool HasWriteAccess { get; set; }
}
