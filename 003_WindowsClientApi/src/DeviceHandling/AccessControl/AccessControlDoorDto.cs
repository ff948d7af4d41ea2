/*
 * Door record with a name and token on top of DBDto's nullable Id and Version; the full
 * constructor takes non-nullable values, which convert implicitly.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.AccessControl;

[Dto]
public class AccessControlDoorDto : DBDto {
    public AccessControlDoorDto(int id, int version, string name, string token) : base(id, version) {
        Name = name;
        Token = token;
    }

    public AccessControlDoorDto() {
    }

    [JsonInclude] public string Name { get; set; }

    [JsonInclude] public string Token { get; set; }
}
