/*
 * Job result holding the path of a system report.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class SystemReportJobResultDto : JobResultDto
{
    public SystemReportJobResultDto(Guid jobId, string reportPath) : base(jobId)
    {
        ReportPath = reportPath;
    }

    /// <summary>
    /// Deserialization constructor; ReportPath stays null until it is set.
    /// </summary>
    public SystemReportJobResultDto()
    {
    }

    [JsonInclude] public string? ReportPath { get; set; }
}
