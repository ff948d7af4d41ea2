/*
 * Server event that starts a client task, giving the task Guid and a polymorphic job parameter.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class StartClientTaskEventArgs : ServerEventArgs
{
    public StartClientTaskEventArgs(Guid taskId, JobParameterDto parameter)
    {
        TaskId = taskId;
        Parameter = parameter;
    }

    public StartClientTaskEventArgs()
    {
    }

    [JsonInclude] public Guid TaskId { get; set; }
    /// <summary>
    /// Serialized with the subtype discriminator declared on JobParameterDto.
    /// </summary>
    [JsonInclude] public JobParameterDto Parameter { get; set; }
}
