/*
 * Result of an on-screen control request: a response flag, a hint, the type that Value should be
 * read as, and Value itself as an optional string.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

[Dto]
public class OnScreenControlResponseDto : Dto
{
    [JsonInclude]
    public bool IsResponse { get; set; }

    [JsonInclude]
    public ResponseVmsHintDto VmsHint { get; set; }

    [JsonInclude]
    public ResponseValueTypeDto Type { get; set; }

    [JsonInclude]
    public string? Value { get; set; }

    public OnScreenControlResponseDto()
    {
    }
}
