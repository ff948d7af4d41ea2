/*
 * Per-device entry in an ACAP listing: the integer device id, a ResultCode and that device's ACAP
 * entries, so each device inside a ListAcapsDto carries its own code.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Acap;

[Dto]
public class DeviceAcapsDto : Dto {
    public DeviceAcapsDto(int deviceId, ResultCode resultCode, IReadOnlyList<AcapDataDto> acapData) {
        DeviceId = deviceId;
        ResultCode = resultCode;
        AcapData = acapData;
    }

    public DeviceAcapsDto() {
    }

    [JsonInclude] public int DeviceId { get; set; }

    [JsonInclude] public ResultCode ResultCode { get; set; }

    [JsonInclude] public IReadOnlyList<AcapDataDto> AcapData { get; set; }
}
