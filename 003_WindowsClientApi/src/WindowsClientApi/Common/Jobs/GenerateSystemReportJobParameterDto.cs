/*
 * Job parameter that holds only a Guid file handle for a system report.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class GenerateSystemReportJobParameterDto : JobParameterDto
{
    [JsonInclude]
    public Guid SystemReportFileHandle { get; set; }
}
