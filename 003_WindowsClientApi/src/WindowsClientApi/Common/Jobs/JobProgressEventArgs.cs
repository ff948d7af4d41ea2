/*
 * Progress update for a job: id, optional start and end times, a message, status and progress
 * value.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class JobProgressEventArgs : ServerEventArgs
{
    /// <summary>
    /// Every property is set from a parameter. The parameterless constructor leaves JobId as
    /// Guid.Empty and both times null.
    /// </summary>
    public JobProgressEventArgs(Guid jobId, DateTime? startTime, DateTime? endTime, string? message, JobStatus status,
        double progress)
    {
        JobId = jobId;
        StartTime = startTime;
        EndTime = endTime;
        Message = message;
        Status = status;
        Progress = progress;
    }

    public JobProgressEventArgs()
    {
    }

    [JsonInclude] public Guid JobId { get; set; }
    [JsonInclude] public DateTime? StartTime { get; set; }
    [JsonInclude] public DateTime? EndTime { get; set; }
    [JsonInclude] public string? Message { get; set; }
    [JsonInclude] public JobStatus Status { get; set; }
    [JsonInclude] public double Progress { get; set; }
}
