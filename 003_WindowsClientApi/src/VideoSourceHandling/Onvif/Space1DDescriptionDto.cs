/*
 * One-dimensional space: the X range of allowed values and an optional URI string. Zoom spaces and
 * speed spaces use it.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class Space1DDescriptionDto
    {
        [JsonConstructor]
        public Space1DDescriptionDto(FloatRangeDto xRange, string? uri = null)
        {
            XRange = xRange;
            URI = uri;
        }

        [JsonInclude]
        public FloatRangeDto XRange { get; private set; }

        [JsonInclude]
        public string? URI { get; private set; }
    }
}
