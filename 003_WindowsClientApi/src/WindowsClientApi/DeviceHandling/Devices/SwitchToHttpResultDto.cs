/*
 * Reports the result of switching one device to HTTP, identified by its integer id; no server id
 * reaches the Dto base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class SwitchToHttpResultDto : Dto
{
    public SwitchToHttpResultDto(DeviceOperationResult result, int deviceId)
    {
        Result = result;
        DeviceId = deviceId;
    }

    public SwitchToHttpResultDto()
    {
    }

    [JsonInclude] public DeviceOperationResult Result { get; set; }
    [JsonInclude] public int DeviceId { get; set; }
}
