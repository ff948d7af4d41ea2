/*
 * Client task result that wraps one install job data object.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.DeviceHandling.Acap;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class InstallAcapClientTaskResultDto : ClientTaskResultDto
{
    [JsonInclude]
    public InstallJobDataDto InstallJob { get; set; }

    /// <summary>
    /// Returns this unchanged, whatever serverId is.
    /// </summary>
    public override ClientTaskResultDto FilterOnServerId(Guid serverId)
    {
        return this;
    }
}
