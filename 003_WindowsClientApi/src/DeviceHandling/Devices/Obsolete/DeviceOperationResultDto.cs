/*
 * Reports the outcome of an operation on a configurable device: the device, if any, a success flag
 * and a DeviceOperationResult value. It is tagged with a server id for the Dto base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices.Obsolete;

[Dto]
public class DeviceOperationResultDto : Dto
{
    public DeviceOperationResultDto(
        Guid serverId,
        ConfigurableDeviceDto? device,
        bool isSuccessful,
        DeviceOperationResult result)
        : base(serverId)
    {
        Device = device;
        IsSuccessful = isSuccessful;
        Result = result;
    }

    public DeviceOperationResultDto()
    {
    }

    [JsonInclude] public ConfigurableDeviceDto? Device { get; set; }
    [JsonInclude] public bool IsSuccessful { get; set; }
    [JsonInclude] public DeviceOperationResult Result { get; set; }
}
