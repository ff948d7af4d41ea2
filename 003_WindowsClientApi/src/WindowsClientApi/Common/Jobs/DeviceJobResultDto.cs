/*
 * Job result that holds a list of outcomes, one per device.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class DeviceJobResultDto : JobResultDto
{
    /// <summary>
    /// Results starts as an empty, mutable list, while the parameterless constructor leaves it
    /// null.
    /// </summary>
    public DeviceJobResultDto(Guid jobId)
        : base(jobId)
    {
        Results = new List<DeviceResultDto>();
    }

    public DeviceJobResultDto()
    {
    }

    [JsonInclude]
    public IList<DeviceResultDto> Results { get; set; }
}
