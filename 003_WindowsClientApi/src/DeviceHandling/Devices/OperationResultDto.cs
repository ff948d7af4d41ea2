/*
 * Pairs a device id with the DeviceOperationResult of an operation on it. Unlike most of these
 * DTOs, it derives from no Dto base and carries no server id.
 */
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class OperationResultDto
{   
    public OperationResultDto(IdDto id, DeviceOperationResult operationResult)
    {
        Id = id;
        OperationResult = operationResult;
    }

    public OperationResultDto()
    {
    }
    
    [JsonInclude]
    public IdDto? Id { get; set; }
    
    [JsonInclude]
    public DeviceOperationResult OperationResult { get; set; }
    
}
