/*
 * A trigger carrying a door, an access point and an AccessControlTriggerType, added to the
 * TriggerDto fields.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.AccessControl;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class AccessControlTriggerDto: TriggerDto
{
    /// <summary>
    /// Fixes the base TriggerType to AccessControlTrigger. The parameterless constructor below
    /// leaves it at its default until JSON sets it.
    /// </summary>
    public AccessControlTriggerDto(
        int? id,
        int? version, 
        AccessControlDoorDto door,
        AccessControlPointDto accessPoint,
        AccessControlTriggerType accessControlTriggerType) : base(id, version, TriggerType.AccessControlTrigger)
    {
        Door = door;
        AccessPoint = accessPoint;
        AccessControlTriggerType = accessControlTriggerType;
    }

    public AccessControlTriggerDto()
    {
    }

    [JsonInclude] public AccessControlDoorDto Door { get; set; }

    [JsonInclude] public AccessControlPointDto AccessPoint { get; set; }

    [JsonInclude] public AccessControlTriggerType AccessControlTriggerType { get; set; }
}
