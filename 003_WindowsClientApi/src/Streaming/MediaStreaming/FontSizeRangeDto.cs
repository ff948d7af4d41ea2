/*
 * Integer minimum and maximum font size, used as OsdOptionsDto.FontSizeRange, with no ordering
 * check.
 */
using WindowsClientApi.Common;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class FontSizeRangeDto : Dto
{
    [JsonInclude]
    public int Min { get; set; }
    [JsonInclude]
    public int Max { get; set; }
}
