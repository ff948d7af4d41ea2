/*
 * Client task result that holds a single path.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class SystemReportClientTaskResultDto : ClientTaskResultDto
{
    [JsonInclude] public string Path { get; set; }

    /// <summary>
    /// Not split by server: returns this same instance for any serverId.
    /// </summary>
    public override ClientTaskResultDto FilterOnServerId(Guid serverId)
    {
        return this;
    }
}
