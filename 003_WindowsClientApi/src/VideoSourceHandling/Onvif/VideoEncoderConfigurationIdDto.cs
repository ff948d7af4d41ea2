/*
 * Typed token for a video encoder configuration. It equals another id only when both are this type
 * and their tokens match ordinally.
 */
using System.Globalization;
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class VideoEncoderConfigurationIdDto : OnvifEntityIdDto
    {
        [JsonConstructor]
        public VideoEncoderConfigurationIdDto(string token) : base(token)
        {
        }

        /// <summary>
        /// The cast is explicit, so a raw string never converts silently. The token goes to the
        /// base constructor's Asserter.Requires check.
        /// </summary>
        public static explicit operator VideoEncoderConfigurationIdDto(string token)
        {
            return new VideoEncoderConfigurationIdDto(token);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Video encoder configuration \"{0}\"", Token);
        }
    }
}
