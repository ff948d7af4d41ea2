/*
 * Abstract base for client task results, which System.Text.Json serializes polymorphically using
 * the integer discriminators declared on it.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

/// <summary>
/// The discriminator numbers are written into the JSON, so sender and receiver must map each number
/// to the same subtype.
/// </summary>
[Dto]
[JsonDerivedType(typeof(ImportCollectedDataClientTaskResultDto), 0)]
[JsonDerivedType(typeof(DownloadFirmwareClientTaskResultDto), 1)]
[JsonDerivedType(typeof(ExportRecordingClientTaskResultDto), 2)]
[JsonDerivedType(typeof(SystemReportClientTaskResultDto), 3)]
[JsonDerivedType(typeof(UploadComponentClientTaskResultDto), 4)]
[JsonDerivedType(typeof(InstallAcapClientTaskResultDto), 5)]
public abstract class ClientTaskResultDto
{
    /// <summary>
    /// The subclasses here either return the same instance or a new one that holds only the entries
    /// whose ServerId equals serverId.
    /// </summary>
    public abstract ClientTaskResultDto FilterOnServerId(Guid serverId);
}
