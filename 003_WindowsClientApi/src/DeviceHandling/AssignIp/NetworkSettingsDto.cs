/*
 * Combines a DHCP flag with two IPPropertiesDto sets, one static and one for ethernet; the
 * constructor takes useDhcp between the two sets, not in property order.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.AssignIp;

[Dto]
public class NetworkSettingsDto : Dto {
    public NetworkSettingsDto(IPPropertiesDto staticIPSettings, bool useDhcp, IPPropertiesDto ethernetIPSettings) {
        StaticIPSettings = staticIPSettings;
        UseDhcp = useDhcp;
        EthernetIPSettings = ethernetIPSettings;
    }

    public NetworkSettingsDto() {
    }


    [JsonInclude] public IPPropertiesDto StaticIPSettings { get; set; }

    [JsonInclude] public bool UseDhcp { get; set; }

    [JsonInclude] public IPPropertiesDto EthernetIPSettings { get; set; }
}
