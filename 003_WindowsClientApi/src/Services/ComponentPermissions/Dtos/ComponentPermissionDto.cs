namespace WindowsClientApi.Services.ComponentPermissions.Dtos;

/// <summary>
///     Contains the permissions a Component offers for operators and viewers.
/// </summary>
[Dto]
public class ComponentPermissionDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentPermissionDto"/> class.
    /// </summary>
    /// <param name="componentId">The id of the component.</param>
    /// <param name="groupName">The name of the permission group.</param>
    /// <param name="operatorPermissions">The permissions for operators.</param>
    /// <param name="viewerPermissions">The permissions for viewers.</param>
    public ComponentPermissionDto(
        string componentId,
        string groupName,
        IReadOnlyList<ComponentPermissionConfigDto> operatorPermissions,
        IReadOnlyList<ComponentPermissionConfigDto> viewerPermissions)
    {
        // Both lists are typed as the abstract base, so each element is written with its type
        // discriminator and read back as the matching derived config.
        ComponentId = componentId;
        GroupName = groupName;
        // Operator and viewer lists are separate and may differ in length or content; both are
        // stored by reference and may be null or empty.
        OperatorPermissions = operatorPermissions;
        ViewerPermissions = viewerPermissions;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentPermissionDto"/> class.
    /// </summary>
    public ComponentPermissionDto()
    {
    }

    /// <summary>
    ///     Gets the id of the component.
    /// </summary>
    [JsonInclude]
    public string ComponentId { get; set; }

    /// <summary>
    ///     Gets the name of the permission group.
    /// </summary>
    [JsonInclude]
    public string GroupName { get; set; }

    /// <summary>
    ///     Gets the permissions for operators.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<ComponentPermissionConfigDto> OperatorPermissions { get; set; }

    /// <summary>
    ///     Gets the permissions for viewers.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<ComponentPermissionConfigDto> ViewerPermissions { get; set; }
}
