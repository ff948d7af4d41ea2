/*
 * Float interval given by Min and Max, deserialized through its constructor. Nothing checks that
 * Min is at most Max.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class FloatRangeDto
    {
        [JsonConstructor]
        public FloatRangeDto(float min, float max)
        {
            Min = min;
            Max = max;
        }

        [JsonInclude]
        public float Min { get; set; }

        [JsonInclude]
        public float Max { get; set; }
    }
}
