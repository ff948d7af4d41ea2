/*
 * Typed token for a PTZ node. Equality and hashing come from OnvifEntityIdDto, and a string
 * converts to it only through an explicit cast.
 */
using System.Globalization;
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class NodeIdDto : OnvifEntityIdDto
    {
        [JsonConstructor]
        public NodeIdDto(string token) : base(token)
        {
        }

        public static explicit operator NodeIdDto(string token)
        {
            return new NodeIdDto(token);
        }

        public override string ToString()
        {
            // For example, the token n1 prints as PTZ node: "n1".
            return string.Format(CultureInfo.InvariantCulture, "PTZ node: \"{0}\"", Token);
        }
    }
}
