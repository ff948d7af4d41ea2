using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling;

/// <summary>
/// Represents Privileges for viewing the system health monitoring data.
/// </summary>
[Dto]
public class SystemHealthMonitoringPrivilegesDto : Dto
{
    /// <summary>
    /// Gets or sets a value indicating whether the user has access to system health monitoring.
    /// </summary>
    [JsonInclude]
    public ChangeAwareDto<bool?> HasAccess { get; set; }
}
