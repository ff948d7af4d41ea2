/*
 * Reports a device removal: its DeviceOperationResult, the affected entity and the device
 * connection. The constructor passes no server id to the Dto base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class RemoveDeviceResultDto : Dto
{
    public RemoveDeviceResultDto(DeviceOperationResult result, EntityDto entity, DeviceConnection deviceConnection)
    {
        Entity = entity;
        Result = result;
        DeviceConnection = deviceConnection;
    }

    public RemoveDeviceResultDto()
    {
    }

    [JsonInclude] public DeviceOperationResult Result { get; set; }
    [JsonInclude] public EntityDto Entity { get; set; }
    [JsonInclude] public DeviceConnection DeviceConnection { get; set; }
}
