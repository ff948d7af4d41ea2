/*
 * Request that sets verbose debug logging for a server; its constructor takes enableVerbose before
 * serverId, the reverse of the other server-bound requests here.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.DebugLogging;

[Dto]
public class DebugLogSettingsUpdateDto : Dto
{
    public DebugLogSettingsUpdateDto(bool enableVerbose, Guid serverId) : base(serverId)
    {
        EnableVerbose = enableVerbose;
    }

    public DebugLogSettingsUpdateDto()
    {
    }

    [JsonInclude]
    public bool EnableVerbose { get; set; }
}
