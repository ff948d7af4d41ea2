/*
 * Outcome of an IP repair: a RepairIPResultCodeDto plus a MAC address and the new IP address. The
 * constructor's ipAddress parameter fills NewIpAddress.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.AssignIp;

[Dto]
public class RepairIPResponseDto : Dto {
    public RepairIPResponseDto(RepairIPResultCodeDto resultCodeDto, string macAddress, string ipAddress) {
        ResultCodeDto = resultCodeDto;
        MacAddress = macAddress;
        NewIpAddress = ipAddress;
    }

    public RepairIPResponseDto() {
    }


    [JsonInclude] public RepairIPResultCodeDto ResultCodeDto { get; set; }

    [JsonInclude] public string MacAddress { get; set; }

    [JsonInclude] public string NewIpAddress { get; set; }
}
