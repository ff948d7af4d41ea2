/*
 * Client task result listing firmware import results that can be cut down to a single server's
 * entries.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.DeviceHandling.UpgradeFirmware;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class DownloadFirmwareClientTaskResultDto : ClientTaskResultDto
{
    [JsonInclude] public IReadOnlyList<ImportFirmwareResultDto> FirmwareResults { get; set; }

    /// <summary>
    /// Builds a new instance over a new list of only the entries whose ServerId equals serverId,
    /// and leaves this instance unchanged.
    /// </summary>
    public override ClientTaskResultDto FilterOnServerId(Guid serverId)
    {
        return new DownloadFirmwareClientTaskResultDto
        {
            FirmwareResults = FirmwareResults.Where(d => d.ServerId == serverId).ToList()
        };
    }
}
