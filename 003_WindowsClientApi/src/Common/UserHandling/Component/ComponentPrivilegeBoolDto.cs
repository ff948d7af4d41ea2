using System;
using System.Text.Json.Serialization;


namespace WindowsClientApi.Common.UserHandling.Component;

/// <summary>
/// Represents a Boolean component privilege
/// </summary>
[Dto]
public class ComponentPrivilegeBoolDto : ComponentPrivilegeDto
{
    public ComponentPrivilegeBoolDto(
        Guid serverId,
        string componentId,
        string permissionId,
        bool actualValue)
    : base(serverId, componentId, permissionId)
    {
        // The raw bool is wrapped so that later edits can be tracked through ValueChanged, which
        // is what AnyChanges reports.
        this.PrivilegeValue = new ChangeAwareDto<bool?>(actualValue);
        this.PrivilegeValue.ChangeServerId(serverId);
    }

    /// <summary>
    /// Used by deserialization. PrivilegeValue stays null here, so AnyChanges and
    /// ConvertValueToString throw NullReferenceException until it is assigned.
    /// </summary>
    public ComponentPrivilegeBoolDto() {}

    /// <summary>
    /// Represents a privilege value that has a value of true or false.
    /// </summary>
    [JsonInclude]
    public ChangeAwareDto<bool?> PrivilegeValue { get; set; }
        
    /// <summary>
    /// Gets a flag that indicates whether the privilege value has changed.
    /// </summary>
    [JsonIgnore]
    public override bool AnyChanges => PrivilegeValue.ValueChanged;
        
    /// <summary>
    /// Returns a string representation of the value of the privilege.
    /// </summary>
    [JsonIgnore]
    public override string ConvertValueToString =>
        PrivilegeValue.Value.HasValue ? $"{PrivilegeValue.Value.ToString()}" : string.Empty;
}
