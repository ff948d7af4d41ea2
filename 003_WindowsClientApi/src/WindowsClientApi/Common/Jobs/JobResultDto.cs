/*
 * Abstract base for job results that carries only JobId. Discriminators 0 to 5 tell
 * System.Text.Json which subtype to create.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Services.Components;

namespace WindowsClientApi.Common.Jobs;

[Dto]
[JsonDerivedType(typeof(DeviceJobResultDto), 0)]
[JsonDerivedType(typeof(ExportJobResultDto), 1)]
[JsonDerivedType(typeof(IncidentReportJobResultDto), 2)]
[JsonDerivedType(typeof(SimpleJobResultDto), 3)]
[JsonDerivedType(typeof(SystemReportJobResultDto), 4)]
[JsonDerivedType(typeof(ComponentJobResultDto), 5)]
public abstract class JobResultDto : Dto
{
    /// <summary>
    /// Protected, so only subclasses can construct it, passing their job id through.
    /// </summary>
    protected JobResultDto(Guid jobId)
    {
        JobId = jobId;
    }

    protected JobResultDto()
    {
    }

    [JsonInclude] public Guid JobId { get; set; }
}
