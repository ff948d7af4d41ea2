namespace WindowsClientApi.Services.ComponentPermissions.Dtos;

/// <summary>
///     Base class for the configuration of a Component permission.
/// </summary>
[Dto]
[JsonDerivedType(typeof(ComponentPermissionBoolConfigDto), 0)]
public abstract class ComponentPermissionConfigDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentPermissionConfigDto"/> class.
    /// </summary>
    /// <param name="permissionId">The id of the permission.</param>
    /// <param name="name">The name of the permission.</param>
    protected ComponentPermissionConfigDto(
        string permissionId,
        string name)
    {
        // The boolean config is serialized with type discriminator 0; any new subtype needs its
        // own JsonDerivedType entry with a distinct discriminator to round-trip.
        PermissionId = permissionId;
        Name = name;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentPermissionConfigDto"/> class.
    /// </summary>
    protected ComponentPermissionConfigDto()
    {
    }

    /// <summary>
    ///     Gets the id of the permission.
    /// </summary>
    [JsonInclude]
    public string PermissionId { get; set; }

    /// <summary>
    ///     Gets the name of the permission.
    /// </summary>
    [JsonInclude]
    public string Name { get; set; }
}
