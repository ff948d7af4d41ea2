/*
 * Two-dimensional space with separate X and Y ranges and an optional URI string. NodeDto and the
 * options use it for pan/tilt position, translation and velocity spaces.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class Space2DDescriptionDto
    {
        [JsonConstructor]
        public Space2DDescriptionDto(FloatRangeDto xRange, FloatRangeDto yRange, string? uri = null)
        {
            XRange = xRange;
            YRange = yRange;
            URI = uri;
        }

        [JsonInclude]
        public FloatRangeDto XRange { get; private set; }

        [JsonInclude]
        public FloatRangeDto YRange { get; private set; }

        [JsonInclude]
        public string? URI { get; private set; }
    }
}
