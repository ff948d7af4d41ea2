/*
 * Pair of floats with an optional space string, used by PtzConfigurationDto as the default
 * pan/tilt speed.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class Vector2DDto
    {
        [JsonConstructor]
        public Vector2DDto(float x, float y, string? space = null)
        {
            X = x;
            Y = y;
            Space = space;
        }

        [JsonInclude]
        public float X { get; private set; }

        [JsonInclude]
        public float Y { get; private set; }

        [JsonInclude]
        public string? Space { get; private set; }

        public override string ToString()
        {
            // Concatenation formats the floats with the current culture, so 0.5 may print as 0,5.
            // Space is left out of the text.
            return "(" + X + ", " + Y + ")";
        }
    }
}
