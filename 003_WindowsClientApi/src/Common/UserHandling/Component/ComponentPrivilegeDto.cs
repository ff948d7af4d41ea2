using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;


namespace WindowsClientApi.Common.UserHandling.Component;

/// <summary>
/// Dto representing a component privilege.
/// </summary>
[Dto]
[JsonDerivedType(typeof(ComponentPrivilegeBoolDto), 0)]
public abstract class ComponentPrivilegeDto : Dto
{
    // Protected constructor with correct accessibility
    protected ComponentPrivilegeDto(Guid serverId, string componentId, string permissionId)
        : base(serverId)
    {
        // Every concrete subclass needs its own JsonDerivedType entry with a distinct
        // discriminator on this class; ComponentPrivilegeBoolDto uses 0. Names, GroupNames and
        // OrderIndex are not set by this constructor, so they stay null and 0 until assigned.
        this.ComponentId = componentId;
        this.PermissionId = permissionId;
    }

    // Parameterless constructor (needed for deserialization)
    protected ComponentPrivilegeDto() {}

    /// <summary>
    /// Unique ID of the identity. This id is provided by the plugin.
    /// </summary>
    [JsonInclude]
    public string? ComponentId { get; set; }

    /// <summary>
    /// The unique ID of the permission.
    /// </summary>
    [JsonInclude]
    public string? PermissionId { get; set; }

    /// <summary>
    /// Map of localized permission names.
    /// </summary>
    [JsonInclude]
    public IReadOnlyDictionary<string, string>? Names { get; set; }

    /// <summary>
    /// Map of localized permission group names.
    /// </summary>
    [JsonInclude]
    public IReadOnlyDictionary<string, string>? GroupNames { get; set; }

    /// <summary>
    /// Index for ordering the permissions
    /// </summary>
    [JsonInclude]
    public int OrderIndex { get; set; }

    /// <summary>
    /// Returns true if there are changes.
    /// </summary>
    [JsonIgnore]
    public abstract bool AnyChanges { get; }

    /// <summary>
    /// Returns a string representation of the value of the privilege.
    /// </summary>
    [JsonIgnore]
    public abstract string ConvertValueToString { get; }
}
