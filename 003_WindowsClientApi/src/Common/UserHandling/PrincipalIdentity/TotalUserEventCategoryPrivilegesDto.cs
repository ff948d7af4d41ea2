using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling.PrincipalIdentity;

/// <summary>
/// Represents the merged/total privileges of a user/group and their roles towards a speficic event category.
/// </summary>
[Dto]
public class TotalUserEventCategoryPrivilegesDto : Dto
{
    /// <summary>
    /// Flag whether the user has assign rights to the event category.
    /// </summary>
    [JsonInclude]
    public bool HasAssign { get; set; }
    
    /// <summary>
    /// Flag whether the user has unassign rights to the event category.
    /// </summary>
    [JsonInclude]
    public bool HasUnassign { get; set; }
    
    /// <summary>
    /// Flag whether the user has access rights to the event category.
    /// </summary>
    [JsonInclude]
    public bool HasAccess { get; set; }
}
