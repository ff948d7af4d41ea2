/*
 * Typed token for a PTZ configuration, compared by type and by ordinal token through
 * OnvifEntityIdDto.
 */
using System.Globalization;
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class PtzConfigurationIdDto : OnvifEntityIdDto
    {
        /// <summary>
        /// This is its only public constructor, so System.Text.Json uses it even without a
        /// JsonConstructor attribute.
        /// </summary>
        public PtzConfigurationIdDto(string token) : base(token)
        {
        }

        public static explicit operator PtzConfigurationIdDto(string token)
        {
            return new PtzConfigurationIdDto(token);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "PTZ configuration \"{0}\"", Token);
        }
    }
}
