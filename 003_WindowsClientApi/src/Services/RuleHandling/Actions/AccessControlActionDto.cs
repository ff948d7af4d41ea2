/*
 * Carries an access control action between client and server as JSON. It adds a door and an
 * AccessControlActionType to the ActionDto base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.AccessControl;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class AccessControlActionDto: ActionDto
{
    /// <summary>
    /// Passes ActionType.AccessControl to the base, so objects built here carry a type tag that
    /// matches this class.
    /// </summary>
    public AccessControlActionDto(
        int? id,
        int? version, 
        AccessControlDoorDto door,
        AccessControlActionType accessControlActionType) : base(id, version, ActionType.AccessControl)
    {
        Door = door;
        AccessControlActionType = accessControlActionType;
    }

    public AccessControlActionDto()
    {
    }

    [JsonInclude] public AccessControlDoorDto Door { get; set; }

    [JsonInclude] public AccessControlActionType AccessControlActionType { get; set; }
}
