/*
 * Speed and position ranges for one focus move mode.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class MoveOptionsDescriptionDto
    {
        /// <summary>
        /// Both ranges default to null, so JSON carrying only a speed range leaves Position null.
        /// </summary>
        [JsonConstructor]
        public MoveOptionsDescriptionDto(FloatRangeDto speed = null, FloatRangeDto position = null)
        {
            Speed = speed;
            Position = position;
        }

        [JsonInclude]
        public FloatRangeDto Speed { get; set; }

        [JsonInclude]
        public FloatRangeDto Position { get; set; }
    }
}
