/*
 * Pairs a device id with a username. It has no Dto base, and its parameterless constructor exists
 * for deserialization.
 */
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class DeviceUsernameDto
{
    public DeviceUsernameDto(IdDto deviceId, string username)
    {
        DeviceId = deviceId;
        Username = username;
    }

    // Required for json deserialization
    public DeviceUsernameDto()
    {
    }

    [JsonInclude]
    public IdDto? DeviceId { get; set; }

    [JsonInclude]
    public string? Username { get; set; }
}
