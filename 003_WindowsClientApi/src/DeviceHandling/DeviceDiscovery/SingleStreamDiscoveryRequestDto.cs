/*
 * Has the same shape as the single-device discovery request but without the IsO3CDevice flag. It
 * holds a server id for the Dto base plus the address, port, username and password used for one
 * stream discovery.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery;

[Dto]
public class SingleStreamDiscoveryRequestDto : Dto
{
    public SingleStreamDiscoveryRequestDto(
        Guid serverId,
        string address,
        int port,
        string username,
        string password) : base(serverId)
    {
        Address = address;
        Port = port;
        Username = username;
        Password = password;
    }

    public SingleStreamDiscoveryRequestDto()
    {
    }

    [JsonInclude] public string Address { get; set; }
    [JsonInclude] public int Port { get; set; }
    [JsonInclude] public string Username { get; set; }
    [JsonInclude] public string Password { get; set; }
}
