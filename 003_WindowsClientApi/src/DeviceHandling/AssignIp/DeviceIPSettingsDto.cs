/*
 * IP settings for one device, addressed by its integer device id. When UseDhcp is set, the
 * address, subnet mask and default router strings still travel alongside it; nothing here checks
 * that they agree with the flag or are well-formed.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.AssignIp;

[Dto]
public class DeviceIPSettingsDto : Dto {
    public DeviceIPSettingsDto(int deviceId, bool useDhcp, string ipAddress, string subnetMask, string defaultRouter) {
        DeviceId = deviceId;
        UseDhcp = useDhcp;
        IpAddress = ipAddress;
        SubnetMask = subnetMask;
        DefaultRouter = defaultRouter;
    }

    public DeviceIPSettingsDto() {
    }


    [JsonInclude] public int DeviceId { get; set; }

    [JsonInclude] public bool UseDhcp { get; set; }

    [JsonInclude] public string IpAddress { get; set; }

    [JsonInclude] public string SubnetMask { get; set; }

    [JsonInclude] public string DefaultRouter { get; set; }
}
