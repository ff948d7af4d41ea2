/*
 * Network settings for a device reached by address, port and MAC address, together with
 * credentials, a DHCP flag and static IP properties. The full constructor sets ServerId from its
 * argument instead of Dto.ServerGuid. StaticIPSettings is a nested IPPropertiesDto that holds a
 * ServerId of its own, independent of this object's.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.AssignIp;

[Dto]
public class DeviceNetworkSettingsDto : Dto {
    public DeviceNetworkSettingsDto(Guid serverId, string address, int port, string macAddress, string userName, string password, bool useDhcp, IPPropertiesDto staticIPSettings) : base(serverId) {
        Address = address;
        Port = port;
        MacAddress = macAddress;
        UserName = userName;
        Password = password;
        UseDhcp = useDhcp;
        StaticIPSettings = staticIPSettings;
    }

    public DeviceNetworkSettingsDto() {
    }


    [JsonInclude] public string Address { get; set; }

    [JsonInclude] public int Port { get; set; }

    [JsonInclude] public string MacAddress { get; set; }

    [JsonInclude] public string UserName { get; set; }

    [JsonInclude] public string Password { get; set; }

    [JsonInclude] public bool UseDhcp { get; set; }

    [JsonInclude] public IPPropertiesDto StaticIPSettings { get; set; }
}
