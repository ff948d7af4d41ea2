/*
 * Server event that names a client task to cancel by its Guid.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class CancelClientTaskEventArgs : ServerEventArgs
{
    public CancelClientTaskEventArgs(Guid taskId)
    {
        TaskId = taskId;
    }

    /// <summary>
    /// Deserialization constructor; TaskId is Guid.Empty until it is set.
    /// </summary>
    public CancelClientTaskEventArgs()
    {
    }

    [JsonInclude]
    public Guid TaskId { get; set; }
}
