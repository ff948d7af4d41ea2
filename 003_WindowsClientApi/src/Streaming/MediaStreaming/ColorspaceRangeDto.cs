/*
 * Gives the allowed X, Y and Z component ranges within one named colorspace, each as a float
 * min-max pair.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class ColorspaceRangeDto : Dto
{
    [JsonInclude]
    public FloatRangeDto X { get; set; }
    [JsonInclude]
    public FloatRangeDto Y { get; set; }
    [JsonInclude]
    public FloatRangeDto Z { get; set; }
    [JsonInclude]
    public string Colorspace { get; set; }
}
