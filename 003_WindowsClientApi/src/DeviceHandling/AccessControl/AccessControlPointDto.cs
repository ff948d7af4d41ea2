/*
 * Access point with a name, token, direction and the door it belongs to, nested as a full
 * AccessControlDoorDto rather than a door id. Id and Version pass to DBDto, while ServerId comes
 * from Dto.ServerGuid.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.AccessControl;

[Dto]
public class AccessControlPointDto : DBDto {
    public AccessControlPointDto(int id, int version, string name, string token, AccessControlDoorDto door, AccessControlPointDirection direction) : base(id, version) {
        Name = name;
        Token = token;
        Door = door;
        Direction = direction;
    }

    public AccessControlPointDto() {
    }

    [JsonInclude] public string Name { get; set; }

    [JsonInclude] public string Token { get; set; }

    [JsonInclude] public AccessControlDoorDto Door { get; set; }

    [JsonInclude] public AccessControlPointDirection Direction { get; set; }
}
