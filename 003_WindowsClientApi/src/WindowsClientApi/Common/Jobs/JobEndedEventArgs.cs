/*
 * Server event for an ended job: final status, message, progress and an optional polymorphic job
 * result.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class JobEndedEventArgs : ServerEventArgs
{
    public JobEndedEventArgs(JobStatus status, string? message, double progress, JobResultDto? jobResult)
    {
        Status = status;
        Message = message;
        Progress = progress;
        JobResult = jobResult;
    }

    public JobEndedEventArgs()
    {
    }

    [JsonInclude] public JobStatus Status { get; set; }
    [JsonInclude] public string? Message { get; set; }
    [JsonInclude] public double Progress { get; set; }
    /// <summary>
    /// Null when there is no result. Otherwise it is serialized with the subtype discriminator
    /// declared on JobResultDto.
    /// </summary>
    [JsonInclude] public JobResultDto? JobResult { get; set; }
}
