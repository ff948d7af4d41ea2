/*
 * Client task result listing export results that can be cut down to a single server's entries.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class ExportRecordingClientTaskResultDto : ClientTaskResultDto
{
    [JsonInclude] public IReadOnlyList<ExportResultDto> ExportResults { get; set; }

    /// <summary>
    /// Returns a new instance over a new filtered list, keeping only the entries whose ServerId
    /// equals serverId, and leaves this instance unchanged.
    /// </summary>
    public override ClientTaskResultDto FilterOnServerId(Guid serverId)
    {
        return new ExportRecordingClientTaskResultDto
        {
            ExportResults = ExportResults.Where(d => d.ServerId == serverId).ToList()
        };
    }
}
