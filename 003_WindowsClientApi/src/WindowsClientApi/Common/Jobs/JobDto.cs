/*
 * Snapshot of a job: its identity, times, descriptive text, status, progress, owner and linked
 * client task ids.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class JobDto : Dto
{
    /// <summary>
    /// Parameter order is not the same as property order: details comes right after name, and
    /// addedTime comes fourth. ClientTaskIds is not taken as a parameter and starts as an empty
    /// list.
    /// </summary>
    public JobDto(Guid jobId, string? name, string? details, DateTime addedTime, DateTime? startTime,
        DateTime? endTime, string? message, JobStatus status, double progress, JobOwnerDto owner)
    {
        JobId = jobId;
        Name = name;
        AddedTime = addedTime;
        StartTime = startTime;
        EndTime = endTime;
        Message = message;
        Details = details;
        Status = status;
        Progress = progress;
        Owner = owner;
        ClientTaskIds = new List<Guid>();
    }

    public JobDto()
    {
    }

    [JsonInclude] public Guid JobId { get; set; }
    [JsonInclude] public DateTime AddedTime { get; set; }
    /// <summary>
    /// StartTime and EndTime are nullable, unlike AddedTime, so null stands for a start or end that
    /// has not been recorded.
    /// </summary>
    [JsonInclude] public DateTime? StartTime { get; set; }
    [JsonInclude] public DateTime? EndTime { get; set; }
    [JsonInclude] public string? Name { get; set; }
    [JsonInclude] public string? Details { get; set; }
    [JsonInclude] public string? Message { get; set; }
    [JsonInclude] public JobStatus Status { get; set; }
    [JsonInclude] public double Progress { get; set; }
    [JsonInclude] public IList<Guid> ClientTaskIds { get; set; }
    [JsonInclude] public JobOwnerDto Owner { get; set; }
}
