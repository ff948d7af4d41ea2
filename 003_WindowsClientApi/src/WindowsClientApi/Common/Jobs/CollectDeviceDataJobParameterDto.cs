/*
 * Job parameter carrying a read-only list of collected device data results.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.DeviceHandling.CollectData;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class CollectDeviceDataJobParameterDto : JobParameterDto
{
    [JsonInclude] public IReadOnlyList<CollectDataResultDto> ResultData { get; set; }
}
