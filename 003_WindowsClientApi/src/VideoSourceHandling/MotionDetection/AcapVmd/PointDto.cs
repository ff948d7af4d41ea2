/*
 * Serializable point with two double coordinates. The empty constructor leaves X and Y at 0 for
 * deserialization, and JsonInclude marks both properties for System.Text.Json.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.AcapVmd
{
    [Dto]
    public class PointDto : Dto
    {
        public PointDto()
        {
        }

        public PointDto(double x, double y)
        {
            X = x;
            Y = y;
        }

        [JsonInclude]
        public double X { get; set; }

        [JsonInclude]
        public double Y { get; set; }
    }
}
