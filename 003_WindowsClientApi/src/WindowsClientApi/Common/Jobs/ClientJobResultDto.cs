/*
 * Client task status report: task id, optional typed result, progress, message, completion and
 * cancellation flags, and a failure given as type and message strings.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class ClientJobResultDto : Dto
{
    /// <summary>
    /// serverId goes to the Dto base constructor, and every other property except TaskId keeps its
    /// default.
    /// </summary>
    public ClientJobResultDto(Guid serverId, Guid taskId) : base(serverId)
    {
        TaskId = taskId;
    }

    public ClientJobResultDto()
    {
    }

    [JsonInclude] public Guid TaskId { get; set; }
    [JsonInclude] public ClientTaskResultDto? Result { get; set; }
    [JsonInclude] public double? Progress { get; set; }
    [JsonInclude] public string? Message { get; set; }
    [JsonInclude] public bool IsComplete { get; set; }

    [JsonInclude] public bool IsCancelled { get; set; }

    [JsonInclude] public string? ExceptionType { get; set; }

    [JsonInclude] public string? ExceptionMessage { get; set; }
}
