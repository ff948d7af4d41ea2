/*
 * Asks for discovery of one device at a given address and port with the supplied credentials. It
 * is tagged with the server id passed to the Dto base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery;

[Dto]
public class SingleDeviceDiscoveryRequestDto : Dto
{
    /// <summary>
    /// IsO3CDevice defaults to false, so callers that omit the last argument send false.
    /// </summary>
    public SingleDeviceDiscoveryRequestDto(
        Guid serverId,
        string address,
        int port,
        string username,
        string password,
        bool isO3CDevice = false) : base(serverId)
    {
        Address = address;
        Port = port;
        Username = username;
        Password = password;
        IsO3CDevice = isO3CDevice;
    }

    public SingleDeviceDiscoveryRequestDto()
    {
    }

    [JsonInclude] public string Address { get; set; }
    [JsonInclude] public int Port { get; set; }
    [JsonInclude] public string Username { get; set; }
    [JsonInclude] public string Password { get; set; }
    [JsonInclude] public bool IsO3CDevice { get; set; }
}
