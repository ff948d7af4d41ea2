/*
 * Job result that carries only an optional text message besides the job id.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class SimpleJobResultDto : JobResultDto
{
    public SimpleJobResultDto(Guid jobId, string? resultMessage) : base(jobId)
    {
        ResultMessage = resultMessage;
    }

    public SimpleJobResultDto()
    {
    }

    [JsonInclude] public string? ResultMessage { get; set; }
}
