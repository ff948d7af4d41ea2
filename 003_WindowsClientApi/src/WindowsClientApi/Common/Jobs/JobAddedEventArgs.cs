/*
 * Server event for a new job: its id, time added, optional name and details, its owner, and a list
 * of client task ids.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class JobAddedEventArgs : ServerEventArgs
{
    /// <summary>
    /// ClientTaskIds is not a parameter: it starts as an empty list here, and stays null under the
    /// parameterless constructor.
    /// </summary>
    public JobAddedEventArgs(Guid jobId, DateTime addedTime, string? name, string? details, JobOwnerDto owner)
    {
        JobId = jobId;
        AddedTime = addedTime;
        Name = name;
        Details = details;
        Owner = owner;
        ClientTaskIds = new List<Guid>();
    }

    public JobAddedEventArgs()
    {
    }

    [JsonInclude] public Guid JobId { get; set; }
    [JsonInclude] public DateTime AddedTime { get; set; }
    [JsonInclude] public string? Name { get; set; }
    [JsonInclude] public string? Details { get; set; }
    [JsonInclude] public JobOwnerDto Owner { get; set; }
    [JsonInclude] public IList<Guid> ClientTaskIds { get; set; }
}
