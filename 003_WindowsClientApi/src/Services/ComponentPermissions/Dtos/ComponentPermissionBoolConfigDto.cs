namespace WindowsClientApi.Services.ComponentPermissions.Dtos;

/// <summary>
///     Configuration of a boolean Component permission.
/// </summary>
[Dto]
public class ComponentPermissionBoolConfigDto : ComponentPermissionConfigDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentPermissionBoolConfigDto"/> class.
    /// </summary>
    /// <param name="permissionId">The id of the permission.</param>
    /// <param name="name">The name of the permission.</param>
    /// <param name="defaultValue">The default value of the permission.</param>
    public ComponentPermissionBoolConfigDto(
        string permissionId,
        string name,
        bool defaultValue)
        : base(permissionId, name)
    {
        // The id and name are handled by the base; only the boolean default is stored here. The
        // parameterless constructor leaves DefaultValue false.
        DefaultValue = defaultValue;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentPermissionBoolConfigDto"/> class.
    /// </summary>
    public ComponentPermissionBoolConfigDto()
    {
    }

    /// <summary>
    ///     Gets the default value of the permission.
    /// </summary>
    [JsonInclude]
    public bool DefaultValue { get; set; }
}
