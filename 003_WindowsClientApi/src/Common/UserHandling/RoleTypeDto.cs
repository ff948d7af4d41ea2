namespace WindowsClientApi.Common.UserHandling;

/// <summary>
/// Role DTO enum. 
/// Specifies types of roles.
/// </summary>
public enum RoleTypeDto
{
    /// <summary>
    /// No role type.
    /// </summary>
    None,
    /// <summary>
    /// Administrator.
    /// </summary>
    Administrator,
    /// <summary>
    /// Operator.
    /// </summary>
    Operator,
    /// <summary>
    /// Viewer.
    /// </summary>
    Viewer,
    /// <summary>
    /// Several.
    /// </summary>
    Several,
}
