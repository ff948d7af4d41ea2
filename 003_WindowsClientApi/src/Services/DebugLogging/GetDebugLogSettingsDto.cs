/*
 * Reply with two debug log settings: whether debug logs are enabled and whether a custom log file
 * is used. Both flags default to false.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.DebugLogging;

[Dto]
public class GetDebugLogSettingsDto(bool enableDebugLogs, bool isUsingCustomFile) : Dto
{
    public GetDebugLogSettingsDto() : this(default, default)
    {
    }

    [JsonInclude]
    public bool EnableDebugLogs { get; set; } = enableDebugLogs;

    [JsonInclude]
    public bool IsUsingCustomFile { get; set; } = isUsingCustomFile;
}
