/*
 * Status of an update agent: the current version, an optional newer version, download progress,
 * the selected and detected version labels, and the last error.
 */
namespace WindowsClientApi.Services.UpdateServiceAgent;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;

[Dto]
public class UpdateServiceAgentDto : Common.Dto
{
    public UpdateServiceAgentDto(
        string? newUpdateVersion,
        string currentVersion,
        string? downloadPercentage,
        string? versionLabel,
        IReadOnlyCollection<string> detectedVersionLabels,
        UpdateServiceAgentError lastError)
    {
        NewUpdateVersion = newUpdateVersion;
        CurrentVersion = currentVersion;
        DownloadPercentage = downloadPercentage;
        VersionLabel = versionLabel;
        DetectedVersionLabels = detectedVersionLabels;
        LastError = lastError;
    }

    public UpdateServiceAgentDto()
    {
    }

    [JsonInclude]
    public string? NewUpdateVersion { get; set; }

    [JsonInclude]
    public string CurrentVersion { get; set; } = null!;

    /// <summary>
    /// Progress is held as a string rather than a number, so consumers have to parse it.
    /// </summary>
    [JsonInclude]
    public string? DownloadPercentage { get; set; }

    [JsonInclude]
    public string? VersionLabel { get; set; }

    [JsonInclude]
    public IReadOnlyCollection<string> DetectedVersionLabels { get; set; } = null!;

    [JsonInclude]
    public UpdateServiceAgentError LastError { get; set; }
}
