/*
 * Groups an IP address, subnet mask and default router as strings; NetworkSettingsDto and
 * DeviceNetworkSettingsDto both nest it, and no format checks are made here.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.AssignIp;

[Dto]
public class IPPropertiesDto : Dto {
    public IPPropertiesDto(string ipAddress, string subnetMask, string defaultRouter) {
        IPAddress = ipAddress;
        SubnetMask = subnetMask;
        DefaultRouter = defaultRouter;
    }

    public IPPropertiesDto() {
    }


    [JsonInclude] public string IPAddress { get; set; }

    [JsonInclude] public string SubnetMask { get; set; }

    [JsonInclude] public string DefaultRouter { get; set; }
}
