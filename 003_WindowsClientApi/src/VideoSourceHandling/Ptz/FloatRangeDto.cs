/*
 * A JSON-serializable pair of float bounds; neither constructor checks that Min is not greater
 * than Max.
 */
namespace WindowsClientApi.VideoSourceHandling.Ptz;

using System.Text.Json.Serialization;

using WindowsClientApi.Common;

[Dto]
public class FloatRangeDto: Dto
{ 
    public FloatRangeDto(float min, float max)
    {
        Min = min;
        Max = max;
    }

    public FloatRangeDto() { }

    [JsonInclude]
    public float Min { get; set; }

    [JsonInclude]
    public float Max { get; set; }
}
