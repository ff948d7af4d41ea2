/*
 * Pairs a display label with the integer font size it stands for, as listed in
 * OsdOptionsDto.FontSizeOptions.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class FontSizeOptionDto : Dto
{
    [JsonInclude]
    public string DisplayName { get; set; }

    [JsonInclude]
    public int Value { get; set; }
}
