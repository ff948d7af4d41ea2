/*
 * Integer Min and Max pair for transparency, filled through the property setters because no
 * constructor takes them.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class TransparencyRangeDto : Dto
{
    [JsonInclude]
    public int Min { get; set; }
    [JsonInclude]
    public int Max { get; set; }

    public TransparencyRangeDto()
    {
    }
}
