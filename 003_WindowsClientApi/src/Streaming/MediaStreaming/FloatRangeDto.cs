/*
 * Float Min and Max bounds. Nothing here checks that Min does not exceed Max.
 */
using WindowsClientApi.Common;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class FloatRangeDto : Dto
{
    [JsonInclude]
    public float Min { get; set; }
    [JsonInclude]
    public float Max { get; set; }
}
